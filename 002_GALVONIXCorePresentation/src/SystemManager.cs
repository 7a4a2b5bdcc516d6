using System;
using System.Windows.Forms;

using System.Threading;

using GALVONIX.Core.Configuration;
using GALVONIX.Core.Exceptions;
using GALVONIX.Core.Security;

using GALVONIX.Core.Language;

namespace GALVONIX.Core.Presentation
{
	/// <summary>
	/// Static entry point for the presentation layer: every Load overload runs the same login and
	/// language sequence before starting the message loop, and the process exits from inside
	/// Authenticate rather than returning when login is abandoned.
	/// </summary>
	public class SystemManager
	{
	    private static Form applicationForm;

		private const int LOGIN_RETRIES = 3;

        private static bool RequestForUserCredentials(out bool integratedLogin, out string userName, out string userPassword)
		{
            string loginFormType = "Classic";
            try
            {
                // Any failure reading the setting leaves "Classic" in place, so a missing or
                // broken configuration still gets a login form.
                loginFormType = Convert.ToString(ConfigurationManager.GetValue("LoginFormType"));
            }
            catch (Exception)
            {
                // Do nothing here. We'll define a default form type.
            }

            Form loginForm;

            // Only the exact, case-sensitive value "Big" selects the large form; anything else,
            // including null or empty, falls back to the classic form.
            if (!string.IsNullOrEmpty(loginFormType) && loginFormType == "Big")
            {
                loginForm = new GALVONIX.Core.Presentation.Security.LoginBigForm();
            }
            else
            {
                loginForm = new GALVONIX.Core.Presentation.Security.LoginForm();
            }

            if (loginForm.ShowDialog() == DialogResult.OK)
            {
				// Both form types must implement ILoginForm, or this cast throws once the dialog
				// returns OK.
				integratedLogin = ((GALVONIX.Core.Presentation.Security.ILoginForm) loginForm).IntegratedLogin;
				userName = ((GALVONIX.Core.Presentation.Security.ILoginForm) loginForm).UserName;
				userPassword = ((GALVONIX.Core.Presentation.Security.ILoginForm) loginForm).UserPassword;

				return true;
			}
			else 
			{
				// The out parameters must be assigned on every path; the caller ignores these
				// values because a false return ends the process.
				integratedLogin = false;
				userName = "";
				userPassword = "";

				return false;
			}
		}

		/// <summary>
		/// Returns only with an authenticated thread identity; every other outcome ends the process
		/// through Environment.Exit.
		/// </summary>
		private static void Authenticate()
		{
			/* if the thread identity has already been set, don't bother
			 * reautheticating. */
			if (!Thread.CurrentPrincipal.Identity.IsAuthenticated)
			{
				string userName;
				string userPassword;
				bool integratedLogin = false;

				/* If there's any excuse whatsoever to let the loop break, let it
				 * break. e.g.: User says "Cancel", there are DB/server errors,
				 * or the authentication cannot succeed after a reasonable number
				 * of retries. */
				for (int retries = 0; retries < LOGIN_RETRIES; retries++)
				{
					// Cancelling the dialog ends the application at once, without using up the
					// remaining attempts.
					if (!RequestForUserCredentials(out integratedLogin, out userName, out userPassword))
						Environment.Exit(0);

					try
					{
						if (integratedLogin)
							SecurityManager.Authenticate();
						else
							SecurityManager.Authenticate(userName, userPassword);
					}
					catch (SecurityException se)
					{
						// Only SecurityException counts as a failed attempt; any other exception
						// escapes the loop and reaches the caller.
						MessageBox.Show(se.Message + "\nNo ha sido posible autentificar al usuario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
						continue;
					}

					// A successful authentication is the only way out of the loop other than
					// exiting the process.
					return;
				}

				/* user doesn't deserve to be even here. kill the app. */
				Environment.Exit(0);
			}
		}		public static Form ApplicationForm
        {
            get { return applicationForm; }
        }

		/// <summary>
		/// Performs initialization tasks of the general tasks of the GALVONIX Core presentation
		/// framework.
		/// </summary>
		public static void Initialize()
		{
            // Login
            if (!Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                // The default language must be loaded before the login form is shown, since the
                // user language can only be known after Authenticate succeeds.
                LanguageManager.LoadDefaultLanguage();
                Authenticate();
                LanguageManager.LoadUserLanguage();    
                
                // Skipped entirely when the thread is already authenticated, so languages and
                // control customization are then left to whoever set the principal.
                InfragisticsResourceCustomizer.CustomizeControls();      
            }

		}

		/// <summary>
		/// Performs initialization and loading tasks of the general tasks of the 
		/// GALVONIX Core presentation framework. And begins to run the main application.
		/// </summary>
		public static void Load(Form mainForm)
		{
            LanguageManager.LoadDefaultLanguage();
			Authenticate();
			LanguageManager.LoadUserLanguage();

            InfragisticsResourceCustomizer.CustomizeControls(); 
            
            // Run application
            applicationForm = mainForm;
            Application.Run(mainForm);
		}

        /// <summary>
        /// Performs initialization and loading tasks of the general tasks of the 
        /// GALVONIX Core presentation framework. And begins to run the main application.
        /// </summary>
		/// <param name="mainForm"></param>
		/// <param name="doFadeOpen"></param>
		/// <param name="doFadeClose"></param>
		/// <param name="secondsSplashShown"></param>
        public static void Load(Form mainForm, bool doFadeOpen, bool doFadeClose, int secondsSplashShown)
        {
            LanguageManager.LoadDefaultLanguage();
            Authenticate();
            LanguageManager.LoadUserLanguage();

            InfragisticsResourceCustomizer.CustomizeControls();

            // Create splash screen
            SplashApplicationContext splashApplication = new SplashApplicationContext(mainForm, new SplashForm());
            splashApplication.DoFadeOpen = doFadeOpen;
            splashApplication.DoFadeClose = doFadeClose;
            splashApplication.SecondsSplashShown = secondsSplashShown;

            // Run application
            applicationForm = mainForm;
            Application.Run(splashApplication);
        }

        /// <summary>
        /// Performs initialization and loading tasks of the general tasks of the 
        /// GALVONIX Core presentation framework. And begins to run the main application.
        /// </summary>
		/// <param name="mainForm"></param>
		/// <param name="childForm"></param>
        public static void Load(Form mainForm, Form childForm)
        {
            LanguageManager.LoadDefaultLanguage();
            Authenticate();
            LanguageManager.LoadUserLanguage();

            InfragisticsResourceCustomizer.CustomizeControls();

            // Must be set before MdiParent is assigned, because a form can only become an MDI
            // child of a form that is already an MDI container.
            mainForm.IsMdiContainer = true;
            childForm.MdiParent = mainForm;
            childForm.Show();

            // Run application
            applicationForm = mainForm;
            Application.Run(mainForm);
        }

        /// <summary>
        /// Performs initialization and loading tasks of the general tasks of the 
        /// GALVONIX Core presentation framework. And begins to run the main application.
        /// </summary>
        public static void Load(Form mainForm, Form[] childForms)
        {
            LanguageManager.LoadDefaultLanguage();
            Authenticate();
            LanguageManager.LoadUserLanguage();

            InfragisticsResourceCustomizer.CustomizeControls();

            mainForm.IsMdiContainer = true;
            // Each child is shown before the message loop starts, in array order; an empty array
            // leaves just the empty MDI container.
            foreach(Form childForm in childForms)
            {
                childForm.MdiParent = mainForm;
                childForm.Show();
            }

            // Run application
            applicationForm = mainForm;
            Application.Run(mainForm);
        }	}
}
