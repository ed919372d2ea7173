/*
 * Startup allows one running copy by holding a named mutex; a later launch finds it taken, logs,
 * and exits. The first copy then merges a resource dictionary chosen by the current culture,
 * falling back to en-US.
 */
using System;
using System.Threading;
using System.Windows;

namespace StandAloneTool
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        // There is only one Mutex hence theApp can only be executed once
        public static Mutex appMutex;

        /// <summary>
        /// Invoked when the application starts
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">System.Windows.StartupEventArgs</param>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            bool bCreateNew;
            // Passing true asks to own the mutex at once; bCreateNew is false when another process
            // already created this Global name.
            appMutex = new Mutex(true, @"Global\StandAloneTool", out bCreateNew);
            if (!bCreateNew)
            {
                CAVerDebug.Log("StandAloneTool is already exist.");
                appMutex.Close();
                appMutex = null;
                Environment.Exit(0);
            }
            else
            {
                LoadLanguage();
            }
        }

        /// <summary>
        /// Load Globalization
        /// </summary>
        private void LoadLanguage()
        {
            ResourceDictionary rd = null;
            string cultureName = System.Globalization.CultureInfo.CurrentCulture.Name;
            try
            {
                // For culture "fr-FR" this loads Languages\fr-FR.xaml; a missing file throws and
                // is logged below.
                rd = Application.LoadComponent(new Uri(@"Languages\" + cultureName + ".xaml", UriKind.Relative)) as ResourceDictionary;
            }
            catch (Exception ex)
            {
                CAVerDebug.Log("[loadLanguage] Exception: {0}", ex);
            }

            // rd is also null when the component isn't a ResourceDictionary, because "as" yields
            // null rather than throwing.
            if (rd == null)
                Resources.MergedDictionaries.Add(Application.LoadComponent(new Uri(@"Languages\en-US.xaml", UriKind.Relative)) as ResourceDictionary);
            else
                Resources.MergedDictionaries.Add(rd);
        }
    }
}
