using System;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using i68.ToolKit;
using System.Linq;

namespace i68
{
    public partial class App : Application
    {
        public static MyDataCommand DataCommand { get { return dataCommand; } }
        private static MyDataCommand dataCommand;
        public static CheckItem itemgps;

        /// <summary>
        /// Provides easy access to the root frame of the Phone Application.
        /// </summary>
        /// <returns>The root frame of the Phone Application.</returns>
        public PhoneApplicationFrame RootFrame { get; private set; }

        /// <summary>
        /// Constructor for the Application object.
        /// </summary>
        public App()
        {
            // Global handler for uncaught exceptions. 
            UnhandledException += Application_UnhandledException;

            // Standard Silverlight initialization
            InitializeComponent();

            // Phone-specific initialization
            InitializePhoneApplication();

            // Show graphics profiling information while debugging.
            if (Debugger.IsAttached)
            {
                // Display the current frame rate counters.
                Application.Current.Host.Settings.EnableFrameRateCounter = true;

                // Disable the application idle detection by setting the UserIdleDetectionMode property of the
                // application's PhoneApplicationService object to Disabled.
                // Caution:- Use this under debug mode only. Application that disables user idle detection will continue to run
                // and consume battery power when the user is not using the phone.
                PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
            }

            // The database file lives in isolated storage and is created on first run, before
            // MyDataCommand reads it.
            string connectionString = "Data Source=isostore:/Mydb.sdf";
            using (MyDataContext db = new MyDataContext(connectionString))
            {
                if (!db.DatabaseExists())
                {
                    //Create the database
                    db.CreateDatabase();
                }
            }

            dataCommand = new MyDataCommand(connectionString);
            // Runs in the constructor, so the check items are loaded before Application_Launching
            // looks for the "GPS" row.
            dataCommand.LoadCollectionsFromDatabase();
        }

        // Code to execute when the application is launching (eg, from Start)
        // This code will not execute when the application is reactivated
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
            // Only the first row named "GPS" is used. Its shown flag is cleared and saved on every
            // launch, so the location prompt can appear once per launch.
            var s = DataCommand.AllCheckItems.Where(checkItem => checkItem.itemName == "GPS");
            if (s.Count() > 0)
            {
                itemgps = s.First();
                itemgps.isShowed = false;
                DataCommand.UpdateCheckItem(itemgps);
            }
            else
            {
                // When no row exists, the item is only kept in memory here. Application_Closing
                // passes it to UpdateCheckItem.
                itemgps = new CheckItem
                {
                    itemName = "GPS",
                    IsWarn = true,
                    isShowed = false
                };
            }
        }

        // Code to execute when the application is activated (brought to foreground)
        // This code will not execute when the application is first launched
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
        }

        // Code to execute when the application is deactivated (sent to background)
        // This code will not execute when the application is closing
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {

        }

        // Code to execute when the application is closing (eg, user hit Back)
        // This code will not execute when the application is deactivated
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
            // Runs on closing only, not on deactivation, so changes to itemgps made during a
            // session that ends in the background are not written here.
            DataCommand.UpdateCheckItem(itemgps);
        }

        // Code to execute if a navigation fails
        private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            if (Debugger.IsAttached)
            {
                // A navigation has failed; break into the debugger
                Debugger.Break();
            }
        }

        // Code to execute on Unhandled Exceptions
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (Debugger.IsAttached)
            {
                // An unhandled exception has occurred; break into the debugger
                Debugger.Break();
            }
        }

        #region Phone application initialization

        // Avoid double-initialization
        private bool phoneApplicationInitialized = false;

        // Do not add any additional code to this method
        private void InitializePhoneApplication()
        {
            if (phoneApplicationInitialized)
                return;

            // Create the frame but don't set it as RootVisual yet; this allows the splash
            // screen to remain active until the application is ready to render.
            RootFrame = new PhoneApplicationFrame();
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // Handle navigation failures
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            phoneApplicationInitialized = true;
        }

        // Do not add any additional code to this method
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // Set the root visual to allow the application to render
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // Remove this handler since it is no longer needed
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }

        #endregion
    }
}
