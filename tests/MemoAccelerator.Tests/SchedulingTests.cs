using System;
using Xunit;

namespace MyApplication.Tests
{
    // The repetition schedule, through ExerciseLearningClass as LearningForm uses it (core.dll stand-in underneath).
    public class SchedulingTests
    {
        private static readonly double today = DateTime.Now.Date.ToOADate();

        [Fact]
        public void NewExerciseGoodMarkGoesFurtherThanBadMark()
        {
            ExerciseLearningClass exercise = new ExerciseLearningClass();
            Assert.True(exercise.getNextStageForNewExercise(0, 4, today) > exercise.getNextStageForNewExercise(0, 0, today));
            Assert.True(exercise.getNumberOfDaysToLearningForNewExercise(0, 4, today) > exercise.getNumberOfDaysToLearningForNewExercise(0, 0, today));
            Assert.InRange(exercise.getNextStageForNewExercise(0, 4, today), 0, 5);
        }

        [Fact]
        public void RepetitionRaisesStageOnGoodMarkAndDropsItOnBadMark()
        {
            ExerciseLearningClass exercise = new ExerciseLearningClass();
            Assert.True(exercise.getNextStageForRepetition(0, 4, 3, today) > 3);
            Assert.True(exercise.getNextStageForRepetition(0, 0, 3, today) < 3);
            Assert.Equal(5, exercise.getNextStageForRepetition(0, 4, 5, today));
            Assert.True(exercise.getNumberOfDaysToLearningForRepetition(0, 4, 3, today) > exercise.getNumberOfDaysToLearningForRepetition(0, 4, 1, today));
        }

        [Fact]
        public void BadFirstAnswerOfTheDayTempersGoodSecondAnswer()
        {
            ExerciseLearningClass firstTime = new ExerciseLearningClass();
            ExerciseLearningClass answeredBadlyBefore = new ExerciseLearningClass();
            answeredBadlyBefore.isOutstanding = true;
            Assert.True(answeredBadlyBefore.getNextStageForRepetition(0, 4, 3, today) < firstTime.getNextStageForRepetition(0, 4, 3, today));
            Assert.True(answeredBadlyBefore.getNumberOfDaysToLearningForRepetition(0, 4, 3, today) < firstTime.getNumberOfDaysToLearningForRepetition(0, 4, 3, today));
            Assert.True(answeredBadlyBefore.getNextStageForNewExercise(0, 4, today) < firstTime.getNextStageForNewExercise(0, 4, today));
        }
    }
}
