/*
 * Stands in for the native core.dll that NativeMethods in src/MyApplication.cs names.
 * Built with gcc into libcore.so beside the exe; Mono maps it through the program's app.config
 * (<dllmap dll="core.dll" target="libcore.so" />). Only the functions a caller uses:
 *
 * Scheduling (_getStageN, _getDaysN, _getStageR, _getDaysR). Marks run from 0 (very bad) to
 * 4 (very good); "first" is the first answer of the day (the caller passes the same mark twice
 * when there was no earlier answer today), "second" the answer now. Stages run 0..5 (6,
 * "learned", is set by the program itself).
 *   - The effective mark is the current one, tempered by a worse first answer of the day:
 *     e = min(second, ceil((first + second) / 2)).
 *   - Next stage from stage s: e=0 -> 0, e=1 -> s/2, e=2 -> max(s,1), e=3 -> s+1, e=4 -> s+2,
 *     capped at 5. A new exercise is scheduled as from stage 1 (so a very good answer reaches
 *     stage 3, which the program counts as learned), but gets at least stage 1.
 *   - Days to the next repetition: 1 for e <= 1, else INTERVAL[next stage], halved for e = 2.
 *   So a better mark never gives a lower stage or a shorter interval, and the interval grows
 *   with the stage. learningProcess (the OADate of the last answer) is not used: the rule
 *   depends only on the marks and the stage.
 *
 * Licence and key functions stand in for the licence server: each always refuses.
 * _encrypt / _decrypt transform bytes reversibly with the given key (XOR with the key and a
 * position/kind salt); not cryptography, only a reversible stand-in.
 */

#define MAX_STAGE 5

static const int INTERVAL[MAX_STAGE + 1] = { 1, 3, 7, 14, 30, 60 };

static int clamp(int v, int lo, int hi)
{
    return v < lo ? lo : (v > hi ? hi : v);
}

static int effective_mark(int first, int second)
{
    int avg;
    first = clamp(first, 0, 4);
    second = clamp(second, 0, 4);
    avg = (first + second + 1) / 2;
    return second < avg ? second : avg;
}

static int next_stage(int e, int s)
{
    switch (e) {
    case 0:  return 0;
    case 1:  return s / 2;
    case 2:  return s > 1 ? s : 1;
    case 3:  return clamp(s + 1, 0, MAX_STAGE);
    default: return clamp(s + 2, 0, MAX_STAGE);
    }
}

static int days_for(int e, int stage)
{
    if (e <= 1)
        return 1;
    if (e == 2)
        return INTERVAL[stage] / 2 > 1 ? INTERVAL[stage] / 2 : 1;
    return INTERVAL[stage];
}

static int stage_new(int first, int second)
{
    int s = next_stage(effective_mark(first, second), 1);
    return s < 1 ? 1 : s;
}

static int stage_rep(int first, int second, int input_stage)
{
    return next_stage(effective_mark(first, second), clamp(input_stage, 0, MAX_STAGE));
}

int _getStageN(int firstAnswer, int secondAnswer, double learningProcess)
{
    (void)learningProcess;
    return stage_new(firstAnswer, secondAnswer);
}

int _getDaysN(int firstAnswer, int secondAnswer, double learningProcess)
{
    (void)learningProcess;
    return days_for(effective_mark(firstAnswer, secondAnswer), stage_new(firstAnswer, secondAnswer));
}

int _getStageR(int firstAnswer, int secondAnswer, int inputStage, double learningProcess)
{
    (void)learningProcess;
    return stage_rep(firstAnswer, secondAnswer, inputStage);
}

int _getDaysR(int firstAnswer, int secondAnswer, int inputStage, double learningProcess)
{
    (void)learningProcess;
    return days_for(effective_mark(firstAnswer, secondAnswer),
                    stage_rep(firstAnswer, secondAnswer, inputStage));
}

/* Key check against the licence server: always refuses. */
int _checkfk(unsigned char *keyBytes, int keyLength, unsigned char *snBytes, int snLength)
{
    (void)keyBytes; (void)keyLength; (void)snBytes; (void)snLength;
    return 0;
}

/* Check of a published course's key (course cipher, key, buyer's name) against the licence server: always refuses. */
int _compcaup(unsigned char *cipherBytes, int cipherLength, unsigned char *keyBytes, int keyLength,
              unsigned char *userBytes, int userLength)
{
    (void)cipherBytes; (void)cipherLength; (void)keyBytes; (void)keyLength; (void)userBytes; (void)userLength;
    return 0;
}

/* XOR each byte with the key (cycled) and a salt from kind and position; its own inverse. */
static void transform(const unsigned char *in, int length, unsigned char *out,
                      int kind, const unsigned char *key, int keyLength)
{
    int i;
    if (in == 0 || out == 0)
        return;
    for (i = 0; i < length; i++) {
        unsigned char k = (key != 0 && keyLength > 0) ? key[i % keyLength] : 0;
        out[i] = (unsigned char)(in[i] ^ k ^ (unsigned char)(kind * 31 + i * 7));
    }
}

void _encrypt(unsigned char *stringBytes, int length, unsigned char *encodedBytes,
              int kind, unsigned char *encodedKeyBytes, int keyLength)
{
    transform(stringBytes, length, encodedBytes, kind, encodedKeyBytes, keyLength);
}

void _decrypt(unsigned char *codedBytes, int length, unsigned char *decodedBytes,
              int kind, unsigned char *encodedKeyBytes, int keyLength)
{
    transform(codedBytes, length, decodedBytes, kind, encodedKeyBytes, keyLength);
}

/* Buyer's key for a published course (publisher's key, course identifier, buyer's name): the licence
   server makes keys, so this stand-in makes none and leaves an empty (NUL-started) key. */
void _getkfou(unsigned char *encodedKeyBytes, int keyLength, int identifier,
              unsigned char *userBytes, int userLength, unsigned char *encodedBytes)
{
    (void)encodedKeyBytes; (void)keyLength; (void)identifier; (void)userBytes; (void)userLength;
    if (encodedBytes != 0)
        encodedBytes[0] = 0;
}
