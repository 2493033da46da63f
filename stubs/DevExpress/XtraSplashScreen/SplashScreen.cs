// Stand-in for the DevExpress control suite (DevExpress.XtraSplashScreen): a splash form shown while the
// form that owns the manager starts; it closes ClosingDelay milliseconds after that form is shown.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    public class SplashScreenManager : Component
    {
        private readonly Form parentForm;
        private Form splash;

        /// <param name="parentForm">The form whose start the splash covers.</param>
        /// <param name="splashFormType">The splash form (a SplashScreen) to show.</param>
        /// <param name="useFadeIn">Fading is not drawn here.</param>
        /// <param name="useFadeOut">Fading is not drawn here.</param>
        /// <param name="showNow">Show the splash form at once.</param>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool showNow)
        {
            this.parentForm = parentForm;
            SplashFormType = splashFormType;
            if (showNow && parentForm != null && splashFormType != null)
            {
                ShowSplash();
                parentForm.Shown += (s, e) => CloseAfterDelay();
                parentForm.Disposed += (s, e) => CloseSplash();
            }
        }

        private Type SplashFormType { get; set; }
        public int ClosingDelay { get; set; }

        private void ShowSplash()
        {
            try
            {
                splash = (Form)Activator.CreateInstance(SplashFormType);
                splash.Show();
                splash.Refresh();
            }
            catch (Exception)
            {
                // The splash type cannot be made here (no display, or no public constructor): start without it.
                splash = null;
            }
        }

        private void CloseAfterDelay()
        {
            if (splash == null) return;
            if (ClosingDelay <= 0) { CloseSplash(); return; }
            var timer = new Timer { Interval = ClosingDelay };
            timer.Tick += (s, e) => { timer.Dispose(); CloseSplash(); };
            timer.Start();
        }

        private void CloseSplash()
        {
            if (splash != null && !splash.IsDisposed) splash.Close();
            splash = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseSplash();
            base.Dispose(disposing);
        }
    }
}
