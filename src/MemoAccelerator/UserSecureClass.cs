using System;
using System.IO;
using System.Text;

namespace MyApplication
{
    /// <summary>
    /// Licence and trial state: a stored registration checked through core.dll, else the 14-day trial
    /// </summary>
    internal static class UserSecureClass
    {
        internal const int TrialDays = 14;

        internal static ApplicationState State = ApplicationState.Exit;

        /// <summary>
        /// Days since the first start (0 on the day of the first start)
        /// </summary>
        internal static int TrialPeriod;

        /// <summary>
        /// First and last start dates; kept beside settings.dat, out of the database that clearBase wipes
        /// </summary>
        internal static string TrialFilePath
        {
            get { return ProgramParameters.UserApplicationDataPath + Path.DirectorySeparatorChar + "trial.dat"; }
        }

        internal static void InitClass()
        {
            string[] registration = readStoredRegistration().Split('\n');
            if (registration.Length == 2 && checkKey(registration[0], registration[1]))
            {
                State = ApplicationState.Full;
                return;
            }
            try
            {
                State = checkTrial(DateTime.Now) ? ApplicationState.Trial : ApplicationState.NeedRegister;
            }
            catch (IOException)
            {
                State = ApplicationState.Exit;
            }
            catch (UnauthorizedAccessException)
            {
                State = ApplicationState.Exit;
            }
            catch (InvalidOperationException)
            {
                State = ApplicationState.Exit;
            }
        }

        internal static bool isTrial()
        {
            return State == ApplicationState.Trial;
        }

        /// <summary>
        /// Checks a name and key; only an accepted key is stored (in PSPARAM.PARAM1)
        /// </summary>
        internal static bool Register(string name, string key)
        {
            name = (name ?? "").Trim();
            key = (key ?? "").Trim();
            if (name.Length == 0 || key.Length == 0 || name.Contains("\n") || !checkKey(name, key))
            {
                return false;
            }
            MemoBase.ExecuteNonQuery("UPDATE PSPARAM SET PARAM1='" + (name + "\n" + key).Replace("'", "''") + "' WHERE ID=1");
            State = ApplicationState.Full;
            return true;
        }

        private static bool checkKey(string name, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            byte[] snBytes = Encoding.UTF8.GetBytes(name);
            if (keyBytes.Length == 0 || snBytes.Length == 0)
            {
                return false;
            }
            try
            {
                return NativeMethods._checkfk(keyBytes, keyBytes.Length, snBytes, snBytes.Length) != 0;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }

        private static string readStoredRegistration()
        {
            try
            {
                return MemoBase.ExecuteNonQueryAndGetString("SELECT PARAM1 FROM PSPARAM WHERE ID=1");
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reads (or on the first start writes) the trial file; true while the trial lasts.
        /// A clock set back counts from the last start, before the first start, a damaged file or a missing one beside a used database ends the trial.
        /// </summary>
        private static bool checkTrial(DateTime now)
        {
            double firstStart = now.ToOADate();
            double lastStart = firstStart;
            string path = TrialFilePath;
            if (File.Exists(path))
            {
                byte[] data = File.ReadAllBytes(path);
                if (data.Length != 2 * sizeof(double))
                {
                    TrialPeriod = TrialDays;
                    return false;
                }
                firstStart = BitConverter.ToDouble(data, 0);
                lastStart = BitConverter.ToDouble(data, sizeof(double));
                if (!(firstStart > 0 && firstStart <= lastStart && lastStart < 2958466) ||
                    now.Date < DateTime.FromOADate(firstStart).Date)
                {
                    TrialPeriod = TrialDays;
                    return false;
                }
                lastStart = Math.Max(lastStart, now.ToOADate());
            }
            else if (MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSUSERS") > 0)
            {
                TrialPeriod = TrialDays;
                return false;
            }
            using (BinaryWriter writer = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None)))
            {
                writer.Write(firstStart);
                writer.Write(lastStart);
            }
            TrialPeriod = (DateTime.FromOADate(lastStart).Date - DateTime.FromOADate(firstStart).Date).Days;
            return TrialPeriod < TrialDays;
        }
    }
}
