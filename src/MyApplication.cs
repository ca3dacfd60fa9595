/*
 * Shared declarations for the application: enums for modes, course attributes and states, the
 * IAudio and Ichangable interfaces with their callback delegate, and NativeMethods, which declares
 * P/Invoke entry points in user32 and core.dll.
 */
using System;
using System.Runtime.InteropServices;

namespace MyApplication
{
    /// <summary>
    /// Rodzaj zdarzenia
    /// </summary>
    internal enum ConfirmationKind { DeleteUser, EditUser, ChangePassword }

    /// <summary>
    /// Audio playback contract; GetState reports Stopped, Paused or Running through StateFlags,
    /// while Duration and Position expose integer values the implementation defines.
    /// </summary>
    public interface IAudio
    {
        //Oddzielono interfejs IAudio od implementacji, tak aby ka¿da platforma
        //mog³a obs³u¿yæ w³asnymi implementacjami interfejs IAudio.

        void StopSound();

        void PauseSound();

        /// <summary>
        /// Metoda w³¹cza sam d¿wiêk.
        /// </summary>
        void PlaySound(int soundDelay);

        StateFlags GetState();
        int Duration { get; }
        int Position { get; set; }
    }

    internal enum CurrentMode  {EditMode, QueryMode, AnswerMode};

    /// <summary>
    /// Each member is a distinct power of two, so attributes combine with | and are tested with
    /// &amp;; for example Registered | ImagesAvailable is 17, and (17 &amp; SoundsAvailable) is 0.
    /// </summary>
    [Flags]
    internal enum CourseAttributes { Registered = 1,
        OrderableExercises = 2, EditableExercises = 4,
        CopyableExercises = 8, ImagesAvailable = 16,
        SoundsAvailable = 32, NotesAvailable = 64,
        Exportable = 128,
        Publishable = 256};

    internal enum ApplicationState { Trial, Full, NeedRegister, Exit};

    /// <summary>
    /// Callback type taken by Ichangable.setSelectionMode, receiving an Ichangable.
    /// </summary>
    public delegate void MouseClickOnElement(Ichangable clickedElement);

    /// <summary>
    /// Contract for an element on a parent control: geometry through getLocationAndSize,
    /// setPosition and setSize, screen mapping through pntToScreen, and switching between
    /// selection, query and answer modes.
    /// </summary>
    public interface Ichangable
    {
        System.Drawing.Rectangle getLocationAndSize();
        void setPosition(int x, int y);
        void setSize(int newWidth, int newHeight);
        System.Drawing.Point pntToScreen(System.Drawing.Point point);

        ElementProperities getProperities();

        void activateEditForm();

        int getTypeNumer();

        string getTypeName();

        System.Windows.Forms.Control getParentControl();

        void DisposeElement();

        void setSelectionMode(MouseClickOnElement mouseClickOnElement);

        void setQueryMode();

        void setAnswerMode();

        bool answerIsWrong(); //sprawdza, czy odpowiedŸ jest B£ÊDNA (musi byæ zaperat¹ na b³êdn¹ odpowiedŸ)
    }


    internal enum EditorMode { FullEditor, TemplateEdtior, Preview };

    public enum CurrentPlayer
    {
        WindowsMediaPlayer 
    }

    /// <summary>
    /// Chooses the key DragAndDropElementComparer sorts by; ByOrderInQueryMode has no branch there,
    /// so items compare as equal under it.
    /// </summary>
    internal enum DragAndDropElementSortKind { ByRightAnswer, ByDefault, ByOrderInQueryMode }

    public enum EditCheckBoxItemKind { RadioButton, CheckButton }

    /// <summary>
    /// Stopped is set to 0 explicitly, so default(StateFlags) and an uninitialised field read as
    /// Stopped; Paused is 1 and Running 2.
    /// </summary>
    public enum StateFlags
    {
        Stopped = 0,
        Paused,
        Running
    }

    internal enum StandardOfEncrypting { KeyFromKeyGenerator, KeyFile, TimeToFile, TimeToBase }

    internal enum PrintQualityType { NormalQuality, BestQuality}
    internal enum ColumnTypes { String, Int, Blob, Double, None }

    internal static class NativeMethods
    {
        /// <summary>
        /// Win32 SendMessage from user32; the two IntPtr parameters carry message-specific values
        /// and the IntPtr result is the window's reply.
        /// </summary>
        [DllImport("user32")]
        internal extern static IntPtr SendMessage(
        IntPtr hWnd, // handle to destination window
        int msg, // message
        IntPtr wp, // first message parameter
        IntPtr lp // second message parameter
        );

        /// <summary>
        /// Entry points of the native core.dll, all declared Cdecl, so the signatures and calling
        /// convention here must match its exports or the stack is left unbalanced.
        /// </summary>
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getcd(int kind, byte[] decodedBytes);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _gett(int kind, byte[] dateBytes, int dateLength);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _checkfk(byte[] keyBytes, int keyLength, byte[] snBytes, int snLength);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _compcafk(byte[] keyBytes, int keyLength, byte[] cipherBytes, int cipherLength);
        /// <summary>
        /// Byte arrays are passed as pointers to the same memory, so any writes by native code land
        /// in the caller's array; this function takes no length, so the array must already be large
        /// enough for whatever the native side writes.
        /// </summary>
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void _getsn(byte[] snBytes);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void _encrypt(byte[] stringBytes, int length, byte[] encodedBytes,
            int kind, byte[] encodedKeyBytes, int keyLength);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void _decrypt(byte[] codedBytes, int length, byte[] decodedBytes,
            int kind, byte[] encodedKeyBytes, int keyLength);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void _serial(byte[] encodedTab, int length, byte[] decodedTab);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void _getpip(byte[] encodedKeyBytes, int keyLength, int identifier, byte[] decodedTab, byte[] cipherTab);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void _getkfou(byte[] encodedKeyBytes, int keyLength, int identifier, byte[] userBytes, int userLength, byte[] encodedBytes);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getifromc(byte[] cipherBytes, int cipherLength);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _compcaup(byte[] cipherBytes, int cipherLength, byte[] keyBytes, int keyLength, byte[] userBytes, int userLength);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getipfou(byte[] cipherBytes, int cipherLength, byte[] keyBytes, int keyLength, byte[] userBytes, int userLength, byte[] encodedBytes);
        /// <summary>
        /// These four take plain integers and a double rather than buffers and return an int
        /// computed natively; the R variants also take inputStage.
        /// </summary>
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getStageN(int firstAnswer, int secondAnswer, double learningProcess);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getDaysN(int firstAnswer, int secondAnswer, double learningProcess);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getStageR(int firstAnswer, int secondAnswer,
            int inputStage, double learningProcess);
        [DllImport("core.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int _getDaysR(int firstAnswer, int secondAnswer,
            int inputStage, double learningProcess);
    }

}
