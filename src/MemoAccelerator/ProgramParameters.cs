/*
 * Holds the application's global state in static fields and runs the whole start-up sequence in
 * its static constructor, which executes on first access to the class. The constructor sets up the
 * folders, reads the saved user id, opens the database, and checks registration and the system
 * clock. It then either wipes the database and creates the first user, or asks an existing user to
 * log in. Any refused dialog sets shutdownApplication and later steps are skipped, so callers
 * check that flag after touching the class. clearBase and the settings load and save methods work
 * on this same shared state.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.IO;

namespace MyApplication
{
    /// <summary>
    /// Static class MyApplication.ProgramParameters
    /// Contains global paramaters for this application
    /// </summary>
    public static class ProgramParameters
    {
        /// <summary>
        /// Set by the static constructor when registration, the clock check, user creation or login
        /// is declined. Nothing here clears it again.
        /// </summary>
        internal static Boolean shutdownApplication = false;

        /************************************************************************/
        /* Database File Location                                               */
        /************************************************************************/
        private static string basePath;

        public static string BasePath
        {
            // Each read recomputes the path. A database at the fixed c:\sqlite location is
            // preferred when it exists; otherwise memodb.db in the user's local application data
            // folder is used. Every read also refreshes UserApplicationDataPath and overwrites
            // basePath.
            get
            {
                // first parameter is file of SQLite database written at a time 
                // of program creation. Just after crating in a new instance database path
                // will be updated
                string path = @"c:" + System.IO.Path.DirectorySeparatorChar +
                    "sqlite" + System.IO.Path.DirectorySeparatorChar + "memodb.db";

                UserApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                    System.IO.Path.DirectorySeparatorChar + programPartDirectory;
                if (!File.Exists(path))
                {
                    basePath = UserApplicationDataPath + System.IO.Path.DirectorySeparatorChar + "memodb.db";
                }
                else 
                {
                    basePath = path;
                }
                
                return ProgramParameters.basePath;
            }

            set { ProgramParameters.basePath = value; }
        }

        /// <summary>
        /// Defaults that stay in effect until a login or a new user replaces them.
        /// SaveCurrentUserParameters stores LoggedUserId.
        /// </summary>
        public static int LoggedUserId = 1;
        public static string LoggedUserName = "";
        public static int CurrentBaseId = 1;
        public static int CurrentFolderId;

        /************************************************************************/
        /* PrintingMode - this is variable dfined with default value = false    */
        /************************************************************************/
        public static Boolean PrintingMode = false;

        public static string ExecutablePath;
        public static string UserApplicationDataPath;
        public static string CommonApplicationDataPath;

        /************************************************************************/
        /* Program subdirectory used under the application data folders         */
        /************************************************************************/
        private static String programPartDirectory{
            // Fixed two-level subdirectory used under both the local and the common application
            // data folders.
            get{
                
                 String pathstr = "AlriRa" +
                System.IO.Path.DirectorySeparatorChar + "MemoAccelerator";
                return pathstr;
            }
        }

        /// <summary>
        /// The same subdirectory plus temp. MyUtilities.getTemporaryFolder places it under local
        /// application data and creates it.
        /// </summary>
        public static string temporaryFolder
        {
            get
            {
                
            String pathstr = "AlriRa" +
                System.IO.Path.DirectorySeparatorChar + "MemoAccelerator" +
                System.IO.Path.DirectorySeparatorChar + "temp";
                return pathstr;
            }
        }

        /************************************************************************/
        /* Default value for first runtime Play Player the Windows Media Player */
        /************************************************************************/
        public static CurrentPlayer CurrentlyActivePlayer = CurrentPlayer.WindowsMediaPlayer;

        /************************************************************************/
        /* ShowHints - determines wheter to show element hints                  */
        /************************************************************************/
        public static Boolean ShowHints = true;


        /************************************************************************/
        /* PlaySounds - determines wheter to play sounds or not                  */
        /************************************************************************/
        public static Boolean PlaySounds = true;

        /************************************************************************/
        /* AxWindowsMediaPlayer object used for playing sounds                  */
        /************************************************************************/
        public static AxWMPLib.AxWindowsMediaPlayer WindowsMediaPlayer;

        internal static MyPlayer myPlayer;
        internal static PlayElementsAutomatically playElementsAutomatically;

        /************************************************************************/
        /* ElementStyle_Name_ - Definitions of setting for labels               */
        /* background color, foregroun color, memo data element indicators      */
        /* font                                                                 */
        /************************************************************************/
        internal static ElementStyle[] elementStyles = new ElementStyle[12];

        /************************************************************************/
        /* EditorFormTemplateDefaultId                                          */
        /* determines Default Tempate Id to be shown for user entering          */
        /* Element Editor Form and Template Editor Form                         */
        /************************************************************************/
        internal static int EditorFormTemplateDefaultId;

        /************************************************************************/
        /* ImageManagerDefaultPath                                              */
        /************************************************************************/
        internal static string ImageManagerDefaultPath = "";

        
        /// <summary>
        /// Set true by MyUtilities.ShowWaitingIndicator and cleared by DisableWaitingIndicator.
        /// </summary>
        internal static Boolean ShowWaitingForm;
        /// <summary>
        /// Owner window for the help viewer opened by MyUtilities.showHelp.
        /// </summary>
        internal static MainForm MainFormPointer;

        /// <summary>
        /// Field initializers run before the static constructor body, so this default exists even
        /// when no settings file is loaded.
        /// </summary>
        internal static CurrentUserParameters UserParameters=new CurrentUserParameters();

        /// <summary>
        /// Static constructor 
        /// - set absolute location of database file 
        /// - create program subdirectories
        /// - initialize SQLite database
        /// - initialize user parameters  
        /// - initialize secure class
        /// </summary>
        static ProgramParameters() 
        {
            // Folder paths come first because LoadCurrentUserParameters needs
            // UserApplicationDataPath and BasePath may point inside it. Both data folders are
            // created if they are missing.
            ExecutablePath = Path.GetDirectoryName(Application.ExecutablePath);
            
            UserApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                    System.IO.Path.DirectorySeparatorChar+programPartDirectory;
            if (!Directory.Exists(UserApplicationDataPath))
            {
                Directory.CreateDirectory(UserApplicationDataPath);
            }
            
            CommonApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                    System.IO.Path.DirectorySeparatorChar + programPartDirectory;
            if (!Directory.Exists(CommonApplicationDataPath))
            {
                Directory.CreateDirectory(CommonApplicationDataPath);
            }

            // Fills all 12 slots of the array allocated by the field initializer, so no element
            // style is left null.
            for (int i = 0; i <= 11; i++) elementStyles[i] = new ElementStyle();
            
            // Loaded before login so LoggingForm can be initialised with the last saved user id.
            LoadCurrentUserParameters();

            // The database must be open before the security check and the user count query below.
            MemoBase.InitBase(BasePath);

            UserSecureClass.InitClass();
            
            if (UserSecureClass.State == ApplicationState.NeedRegister)
            {
                // When registration is needed, any result other than OK from the register form
                // ends start-up.
                RegisterForm frm = new RegisterForm();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    shutdownApplication = true;
                }
            }

            if (UserSecureClass.State == ApplicationState.Exit)
            {
                shutdownApplication = true;
            }

            if (!shutdownApplication)
            {
                // StartDate holds the last start as an OLE Automation date, and 0 means none was
                // recorded, in which case now is simply stored. If now is earlier than the stored
                // value, the user chooses whether to continue. The stored value moves to now only
                // when start-up continues.
                DateTime now = DateTime.Now;
                if (Properties.Settings.Default.StartDate != 0)
                {
                    if ((now.ToOADate() < Properties.Settings.Default.StartDate) &&
                        (DevExpress.XtraEditors.XtraMessageBox.Show("MemoAccelerator detected that the time " +
                        "was moved back. It may cause some serious problems in working of the program." +
                        " Do you really want to continue ?",
                        "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
                    {
                        shutdownApplication = true;
                    }
                    if (!shutdownApplication)
                    {
                        Properties.Settings.Default.StartDate = now.ToOADate();
                    }
                }
                else
                {
                    Properties.Settings.Default.StartDate = now.ToOADate();
                }
            }

            if (!shutdownApplication)
            {
                // An empty PSUSERS table is treated as a first run. The database is wiped, a new
                // user is created and restored from the global template, and that user becomes the
                // logged user. Cancelling, or a new id that is not positive, ends start-up.
                string sql = "SELECT COUNT(ID) FROM PSUSERS";

                int usersCount = MemoBase.ExecuteNonQueryAndGetInt(sql);

                if (usersCount == 0)
                {
                    clearBase();
                    NewUserForm frm = new NewUserForm();
                    bool addedToGlobaleTemplates = false;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.newUserId > 0)
                        {
                            GlobalTemplate.RestoreFromGlobalTemplate(frm.newUserId);
                            addedToGlobaleTemplates = true;
                        }
                        if (addedToGlobaleTemplates)
                        {
                            LoggedUserId = frm.newUserId;
                            LoggedUserName = frm.userTextEdit.Text;
                        }
                        else
                        {
                            shutdownApplication = true;
                        }
                    }
                    else
                    {
                        shutdownApplication = true;
                    }
                    
                }
                else
                {
                    // The login form is initialised with the saved user id. The selected item's Id
                    // and Text become the logged user.
                    LoggingForm frm = new LoggingForm();
                    frm.Init(UserParameters.UserId);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoggedUserId = ((IDListItem)frm.loginComboBox.SelectedItem).Id;
                        LoggedUserName = ((IDListItem)frm.loginComboBox.SelectedItem).Text;
                    }
                    else
                    {
                        shutdownApplication = true;
                    }
                }
            }
        }

        internal static void clearBase()
        {
            string[] tables = {
                        "PSBASES",                          
                        "PSCHECKBOXGROUPELEMENTITEMS",      
                        "PSCHECKBOXGROUPELEMENTS",          
                        "PSDRAGANDDROPELEMENTITEMS",        
                        "PSDRAGANDDROPELEMENTS",            
                        "PSDROPLISTELEMENTITEMS",           
                        "PSDROPLISTELEMENTS",               
                        "PSELEMENTS",                       
                        "PSEXERCISES",                      
                        "PSIMAGEELEMENTS",                  
                        "PSIMAGES",                         
                        "PSINFOELEMENTS",                   
                        "PSLABELELEMENTS",                  
                        "PSNOTEELEMENTS",                   
                        "PSNOTES",                          
                        "PSPLAYELEMENTS",                   
                        "PSRADIOGROUPELEMENTITEMS",         
                        "PSRADIOGROUPELEMENTS",             
                        "PSSESSIONS",                       
                        "PSSOUNDS",                         
                        "PSSTRUCTURE",                      
                        "PSTEMPLATES",                      
                        "PSTEXTELEMENTITEMS",               
                        "PSTEXTELEMENTS",                   
                        "PSUNDERLINEELEMENTITEMS",          
                        "PSUNDERLINEELEMENTS",              
                        "PSUSERS", 
                        "PSVIRTUALKEYBOARDS",
			            "PSVIRTUALKEYS" };

            // Blanks PARAM1 in the PSPARAM row with ID 1, then empties each listed table and
            // deletes its sqlite_sequence row, so AUTOINCREMENT ids start over. PSPARAM itself is
            // not emptied.
            string sql = "UPDATE PSPARAM SET PARAM1='' WHERE ID=1";
            MemoBase.ExecuteNonQuery(sql);

            foreach (string tableName in tables)
            {
                sql = "DELETE FROM " + tableName;
                MemoBase.ExecuteNonQuery(sql);
                sql = "DELETE FROM sqlite_sequence WHERE name='" + tableName + "'";
                MemoBase.ExecuteNonQuery(sql);
            }
        }

        internal static void SaveCurrentUserParameters()
        {
            // settings.dat holds only the current user id as a 4-byte integer, and FileMode.Create
            // replaces any older file.
            UserParameters.UserId = LoggedUserId;
            string path = UserApplicationDataPath + System.IO.Path.DirectorySeparatorChar + "settings.dat";
            using (System.IO.Stream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(UserParameters.UserId);
            }
        }


        internal static void LoadCurrentUserParameters()
        {
            string path = UserApplicationDataPath + System.IO.Path.DirectorySeparatorChar + "settings.dat";
            // A missing file, or one whose length is not exactly sizeof(int) (4 bytes), leaves the
            // current UserParameters untouched.
            if (!File.Exists(path))
            {
                return;
            }

            using (System.IO.Stream stream = File.OpenRead(path))
            {
                if (stream.Length != sizeof(int))
                {
                    return;
                }
                BinaryReader reader = new BinaryReader(stream);
                CurrentUserParameters parameters = new CurrentUserParameters();
                parameters.UserId = reader.ReadInt32();
                // UserParameters is replaced by a fresh object only after the integer has been
                // read.
                UserParameters = parameters;
            }
        }
    }

    [Serializable]
    public class CurrentUserParameters
    {
        /// <summary>
        /// Id of the last logged user. It stays 0 when no settings file was read, and that 0 is
        /// what the login form receives.
        /// </summary>
        internal int UserId
        {
            get;set;
        }

        public CurrentUserParameters()
        {
            
        }
    }
}
