// Stand-in for the DevExpress control suite (DevExpress.XtraWizard): a wizard on Windows Forms. The control
// shows the selected page, a header with its title and description, and Back / Next / Finish / Cancel
// buttons. Next and Back raise NextClick / PrevClick and move one page unless the handler sets Handled;
// Finish and Cancel raise FinishClick / CancelClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>The wizard's picture, shown at the right of its header.</summary>
    public class WizardImageOptions
    {
        private readonly PictureBox box;

        internal WizardImageOptions(PictureBox box) { this.box = box; }

        public Image Image
        {
            get { return box.Image; }
            set { box.Image = value; box.Visible = value != null; }
        }

        public ImageLayout Layout
        {
            get { return box.SizeMode == PictureBoxSizeMode.Zoom ? ImageLayout.Zoom : box.SizeMode == PictureBoxSizeMode.StretchImage ? ImageLayout.Stretch : ImageLayout.None; }
            set { box.SizeMode = value == ImageLayout.Zoom ? PictureBoxSizeMode.Zoom : value == ImageLayout.Stretch ? PictureBoxSizeMode.StretchImage : value == ImageLayout.Center ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; }
        }
    }

    public abstract class BaseWizardPage : Panel
    {
        private bool allowBack = true, allowNext = true, allowCancel = true, allowFinish = true;
        private string descriptionText;

        public bool AllowBack { get { return allowBack; } set { allowBack = value; Changed(); } }
        public bool AllowNext { get { return allowNext; } set { allowNext = value; Changed(); } }
        public bool AllowCancel { get { return allowCancel; } set { allowCancel = value; Changed(); } }
        public bool AllowFinish { get { return allowFinish; } set { allowFinish = value; Changed(); } }
        public string DescriptionText { get { return descriptionText; } set { descriptionText = value; Changed(); } }

        protected void Changed() { (Parent as WizardControl)?.UpdateState(); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Changed();
        }
    }

    public class WizardPage : BaseWizardPage
    {
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        private string introductionText, proceedText;
        public string IntroductionText { get { return introductionText; } set { introductionText = value; Changed(); } }
        public string ProceedText { get { return proceedText; } set { proceedText = value; Changed(); } }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        private readonly List<BaseWizardPage> pages = new List<BaseWizardPage>();
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }

        internal int Count => pages.Count;
        internal BaseWizardPage this[int index] => pages[index];
        internal int IndexOf(BaseWizardPage page) => pages.IndexOf(page);

        internal void Add(BaseWizardPage page)
        {
            if (page == null || pages.Contains(page)) return;
            pages.Add(page);
            if (page.Parent != owner) owner.Controls.Add(page);
            owner.UpdateState();
        }

        /// <summary>The pages in this order, also those already taken in from the wizard's Controls.</summary>
        public void AddRange(BaseWizardPage[] newPages)
        {
            foreach (BaseWizardPage page in newPages) { pages.Remove(page); Add(page); }
        }

        public IEnumerator<BaseWizardPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WizardControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 56;
        private const int ButtonBarHeight = 44;

        private readonly Panel header;
        private readonly Label title;
        private readonly Label description;
        private readonly Panel buttonBar;
        private readonly Button backButton, nextButton, finishButton, cancelButton;
        private BaseWizardPage selectedPage;
        private bool useCancelButton = true;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);

            header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight, BackColor = SystemColors.Window };
            var picture = new PictureBox { Dock = DockStyle.Right, Width = HeaderHeight, Visible = false, SizeMode = PictureBoxSizeMode.Zoom };
            header.Controls.Add(picture);
            ImageOptions = new WizardImageOptions(picture);
            title = new Label { Location = new Point(12, 6), AutoSize = true, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold) };
            description = new Label { Location = new Point(24, 30), AutoSize = true };
            header.Controls.Add(title);
            header.Controls.Add(description);

            buttonBar = new Panel { Dock = DockStyle.Bottom, Height = ButtonBarHeight };
            backButton = new Button { Text = "< Back", Size = new Size(90, 26) };
            nextButton = new Button { Text = "Next >", Size = new Size(90, 26) };
            finishButton = new Button { Text = "Finish", Size = new Size(90, 26) };
            cancelButton = new Button { Text = "Cancel", Size = new Size(90, 26) };
            buttonBar.Controls.AddRange(new Control[] { backButton, nextButton, finishButton, cancelButton });
            buttonBar.Resize += (s, e) => PlaceButtons();
            backButton.Click += (s, e) => OnPrev();
            nextButton.Click += (s, e) => OnNext();
            finishButton.Click += (s, e) => FinishClick?.Invoke(this, new CancelEventArgs());
            cancelButton.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());

            Controls.Add(header);
            Controls.Add(buttonBar);
        }

        public WizardPageCollection Pages { get; private set; }
        public WizardImageOptions ImageOptions { get; private set; }

        public string PreviousText { get { return backButton.Text; } set { backButton.Text = value; } }
        public string NextText { get { return nextButton.Text; } set { nextButton.Text = value; } }
        public string FinishText { get { return finishButton.Text; } set { finishButton.Text = value; } }
        public string CancelText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
        public bool UseCancelButton { get { return useCancelButton; } set { useCancelButton = value; UpdateState(); } }

        /// <summary>
        /// Moving between pages raises no SelectedPageChanging or SelectedPageChanged event in this
        /// stub, unlike DevExpress, where both are raised around a page change.
        /// </summary>
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
            set
            {
                if (value != null && Pages.IndexOf(value) < 0) Pages.Add(value);
                selectedPage = value;
                UpdateState();
            }
        }

        private void OnNext()
        {
            var args = new WizardCommandButtonClickEventArgs(SelectedPage);
            NextClick?.Invoke(this, args);
            int index = Pages.IndexOf(SelectedPage);
            if (!args.Handled && index >= 0 && index < Pages.Count - 1) SelectedPage = Pages[index + 1];
        }

        private void OnPrev()
        {
            var args = new WizardCommandButtonClickEventArgs(SelectedPage);
            PrevClick?.Invoke(this, args);
            int index = Pages.IndexOf(SelectedPage);
            if (!args.Handled && index > 0) SelectedPage = Pages[index - 1];
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page)
            {
                page.Dock = DockStyle.Fill;
                if (Pages.IndexOf(page) < 0) Pages.Add(page);
                page.BringToFront();
                UpdateState();
            }
        }

        /// <summary>Shows the selected page and sets the header and the buttons for it.</summary>
        internal void UpdateState()
        {
            BaseWizardPage page = SelectedPage;
            foreach (BaseWizardPage p in Pages) p.Visible = p == page;
            int index = page == null ? -1 : Pages.IndexOf(page);
            bool last = index == Pages.Count - 1 || page is CompletionWizardPage;
            title.Text = page?.Text ?? string.Empty;
            string text = page is WelcomeWizardPage w ? w.IntroductionText : page?.DescriptionText;
            if (page is WelcomeWizardPage w2 && !string.IsNullOrEmpty(w2.ProceedText)) text = (text + "\n" + w2.ProceedText).Trim();
            description.Text = text ?? string.Empty;
            backButton.Visible = true;
            backButton.Enabled = page != null && index > 0 && page.AllowBack;
            nextButton.Visible = !last;
            nextButton.Enabled = page != null && page.AllowNext;
            finishButton.Visible = last;
            finishButton.Enabled = page != null && page.AllowFinish;
            cancelButton.Visible = useCancelButton;
            cancelButton.Enabled = page == null || page.AllowCancel;
            PlaceButtons();
        }

        private void PlaceButtons()
        {
            int x = buttonBar.ClientSize.Width - 8;
            foreach (Button b in new[] { cancelButton, finishButton, nextButton, backButton })
            {
                if (!b.Visible) continue;
                x -= b.Width;
                b.Location = new Point(x, (ButtonBarHeight - b.Height) / 2);
                x -= 6;
            }
        }

        public void BeginInit() { }
        public void EndInit() { UpdateState(); }
    }
}
