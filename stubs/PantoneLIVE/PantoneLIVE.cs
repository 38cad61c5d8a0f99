/*
 * STAND-IN for the PantoneLIVE colour-library web service client (a sign-in service, not rebuilt
 * here). It holds only what the General page calls. No server is reached: signing in accepts any
 * non-empty user name and password and remembers the user name in the user's application data
 * folder, so a later silent login signs that user in again; signing out forgets it. The choosers
 * list nothing, because no library is served.
 */
using System;
using System.Diagnostics;
using System.IO;
using ATSIICore;
using AlraLio.Localization;
using GenericGUI;
using PantoneLIVE.Models;
using PantoneLIVE.Utility;
using PantoneLIVE.Views;

namespace PantoneLIVE.Utility
{
    public class Log4NetLogImplementation
    {
        public static void ConfigureWithDefaults(bool logToConsole)
        {
            if (logToConsole)
                Trace.Listeners.Add(new ConsoleTraceListener());
        }

        public void Info(string message)
        {
            Trace.WriteLine("PantoneLIVE: " + message);
        }
    }

    public class PantoneLiveWebServiceObjectFactory
    {
    }

    public class ProcessFactory
    {
    }
}

namespace PantoneLIVE.Models
{
    public interface IBrandOwner { }
    public interface ISubstrate { }
    public interface IFinish { }
    public interface IPrintingCondition { }
    public interface IWorkflow { }

    public class PLCredentialsModel
    {
        private readonly string _file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PantoneLIVE", "user");
        private readonly Log4NetLogImplementation _logger;

        public PLCredentialsModel(Log4NetLogImplementation logger)
        {
            _logger = logger;
        }

        internal string StoredUserName
        {
            get { return File.Exists(_file) ? File.ReadAllText(_file).Trim() : null; }
            set
            {
                if (value == null) { File.Delete(_file); return; }
                Directory.CreateDirectory(Path.GetDirectoryName(_file));
                File.WriteAllText(_file, value);
                _logger.Info("stored user " + value);
            }
        }
    }

    public interface IPLSignInModel
    {
        bool IslandMode { get; }
        string CacheFolder { get; }
        bool IsBuiltInSignedIn { get; }
        bool IsSignedIn { get; }
    }

    public class PLSignInModel : IPLSignInModel
    {
        private readonly IPLSDKWrapper _builtIn;
        private readonly IPLSDKWrapper _target;
        internal readonly PLCredentialsModel Credentials;

        public PLSignInModel(IPLSDKWrapper builtIn, IPLSDKWrapper target, PLCredentialsModel credentials, ATS2IniFile ats2IniFile)
        {
            _builtIn = builtIn;
            _target = target;
            Credentials = credentials;
        }

        public bool IslandMode { get { return false; } }
        public string CacheFolder { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PantoneLIVE"); } }
        public bool IsBuiltInSignedIn { get { return _builtIn.UserName != null; } }
        public bool IsSignedIn { get { return _target.UserName != null; } }
        internal IPLSDKWrapper Target { get { return _target; } }
    }

    public class PLActivateModel
    {
        public PLActivateModel(IPLSDKWrapper sdk) { }
    }

    public class PLPaletteChooserModel
    {
        public PLPaletteChooserModel(IPLSDKWrapper builtIn, IPLSDKWrapper target, ATS2IniFile ats2IniFile, ProcessFactory processFactory) { }
    }

    public class PLObjectChooserModel
    {
        public PLObjectChooserModel(IPLSDKWrapper sdk) { }
    }
}

namespace PantoneLIVE
{
    public interface IPLSDKWrapper
    {
        bool IslandMode { get; set; }
        string CacheFolder { get; set; }
        string UserName { get; set; }
    }

    public class PLSDKWrapper : IPLSDKWrapper
    {
        public PLSDKWrapper(Log4NetLogImplementation logger, PantoneLiveWebServiceObjectFactory factory, int applicationId) { }

        public bool ShouldLogErrorDetails { get; set; }
        public bool IslandMode { get; set; }
        public string CacheFolder { get; set; }
        public string UserName { get; set; }
    }

    public interface IPLSignInPresenter
    {
        void SilentLogin();
        void ShowDialog();
    }

    public class PLActivatePresenter
    {
        public PLActivatePresenter(PLActivateModel model, DlgPLActivate view, Shower shower, ResourceBundle resourceBundle) { }
    }

    public class PLSignInPresenter : IPLSignInPresenter
    {
        private readonly PLSignInModel _model;
        private readonly IPLSignInView _view;
        private readonly Shower _shower;

        public PLSignInPresenter(IPLSignInModel model, IPLSignInView view, Shower shower, PLActivatePresenter activatePresenter, ResourceBundle resourceBundle, bool builtIn)
        {
            _model = (PLSignInModel)model;
            _view = view;
            _shower = shower;
            _view.SignInRequested += OnSignIn;
            _view.SignOutRequested += OnSignOut;
        }

        public void SilentLogin()
        {
            _model.Target.UserName = _model.Credentials.StoredUserName;
        }

        public void ShowDialog()
        {
            _view.SignedInUser = _model.Target.UserName;
            _view.ShowDialog();
        }

        private void OnSignIn(string userName, string password)
        {
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrEmpty(password))
            {
                _shower.PopupMessageBox("Enter a user name and a password.");
                return;
            }
            _model.Credentials.StoredUserName = _model.Target.UserName = userName.Trim();
            _view.SignedInUser = _model.Target.UserName;
        }

        private void OnSignOut()
        {
            _model.Credentials.StoredUserName = _model.Target.UserName = null;
            _view.SignedInUser = null;
        }
    }

    public class PLObjectChooserPresenter<T>
    {
        private readonly DlgPLObjectChooser _view;

        public PLObjectChooserPresenter(PLObjectChooserModel model, DlgPLObjectChooser view, Shower shower, object owner)
        {
            _view = view;
        }

        public void ShowDialog()
        {
            _view.ShowDialog();
        }
    }

    public class PLPaletteChooserPresenter
    {
        private readonly DlgPLPaletteChooser _view;

        public PLPaletteChooserPresenter(PLPaletteChooserModel model, DlgPLPaletteChooser view, Shower shower,
            PLObjectChooserPresenter<IBrandOwner> brandOwner, PLObjectChooserPresenter<ISubstrate> substrate,
            PLObjectChooserPresenter<IFinish> finish, PLObjectChooserPresenter<IPrintingCondition> printProcess,
            PLObjectChooserPresenter<IWorkflow> workflow, object owner)
        {
            _view = view;
            _view.ChooserRequested += index =>
            {
                if (index == 0) brandOwner.ShowDialog();
                else if (index == 1) substrate.ShowDialog();
                else if (index == 2) finish.ShowDialog();
                else if (index == 3) printProcess.ShowDialog();
                else workflow.ShowDialog();
            };
        }

        public void ShowDialog()
        {
            _view.ShowDialog();
        }
    }
}
