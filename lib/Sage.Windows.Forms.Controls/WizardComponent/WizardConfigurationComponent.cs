using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Formatting;
using Sage.Windows.Forms.CommonLayoutControls;

namespace Sage.Windows.Forms.Controls.WizardComponent
{
    public delegate void FrameControlsCancelEventHandler(object sender, CancelEventArgs e);

    public delegate void ElementActivatedEventHandler(int nElementIndex);

    /// <summary>Raised when the wizard has set its buttons for the current page; the host may change them.</summary>
    public delegate void FrameControlsUpdateEventHandler();

    /// <summary>Which of the wizard's buttons show on the current page.</summary>
    public class WizardButtonDisplayEventArgs : EventArgs
    {
        public bool ShowBack { get; set; }

        public bool ShowNext { get; set; }

        public bool ShowFinish { get; set; }

        public bool ShowCancel { get; set; }

        public bool ShowFinishLater { get; set; }
    }

    /// <summary>The wizard's Back, Next, Finish and Cancel buttons, each in a container of its own.</summary>
    public class FrameControls
    {
        internal FrameControls()
        {
            BackButton = NewButton("< &Back", out Panel back);
            BackButtonContainer = back;
            NextButton = NewButton("&Next >", out Panel next);
            NextButtonContainer = next;
            FinishButton = NewButton("&Finish", out Panel finish);
            FinishButtonContainer = finish;
            CancelButton = NewButton("Cancel", out Panel cancel);
            CancelButtonContainer = cancel;
            FinishLaterButton = NewButton("Finish &Later", out Panel finishLater);
            FinishLaterButtonContainer = finishLater;
            FinishLaterButtonContainer.Visible = false;
        }

        public Button FinishLaterButton { get; private set; }

        public Panel FinishLaterButtonContainer { get; private set; }

        /// <summary>The text of the Finish button.</summary>
        public string AlternateTextForFinishButton
        {
            get { return FinishButton.Text; }
            set { FinishButton.Text = value; }
        }

        public Button BackButton { get; private set; }

        public Button NextButton { get; private set; }

        public Button FinishButton { get; private set; }

        public Button CancelButton { get; private set; }

        public Panel BackButtonContainer { get; private set; }

        public Panel NextButtonContainer { get; private set; }

        public Panel FinishButtonContainer { get; private set; }

        public Panel CancelButtonContainer { get; private set; }

        private static Button NewButton(string text, out Panel container)
        {
            Button button = new Button();
            button.Text = text;
            button.Dock = DockStyle.Fill;
            container = new Panel();
            container.Size = new Size(84, 26);
            container.Padding = new Padding(3, 1, 3, 1);
            container.Controls.Add(button);
            return button;
        }
    }

    /// <summary>
    /// Runs a wizard in its layout host: makes each page from its element properties with the
    /// working set, shows the pages' links in the navigation bar, and moves between pages with
    /// Back, Next and the links, asking each page before it is left. Finish and Cancel are handed
    /// to the host form.
    /// </summary>
    public class WizardConfigurationComponent : Component, ISupportInitialize
    {
        private readonly List<WizardElementProperties> _elements = new List<WizardElementProperties>();
        private readonly FrameControls _frameControls = new FrameControls();
        private SimpleWizardLayoutControl _host;
        private int _currentElementIndex;
        private bool _initialized;
        private IFormattingService _tokenReplacer;

        public WizardConfigurationComponent(IContainer container)
        {
            container.Add(this);
            _frameControls.BackButton.Click += delegate { Move(NextActive(_currentElementIndex, -1), ElementDeactivationDirection.Backward); };
            _frameControls.NextButton.Click += delegate { Move(NextActive(_currentElementIndex, 1), ElementDeactivationDirection.Forward); };
            _frameControls.FinishButton.Click += delegate { Finish(); };
            _frameControls.CancelButton.Click += delegate { Raise(CancelClicked); };
            _frameControls.FinishLaterButton.Click += delegate { Raise(FinishLaterClicked); };
        }

        public event EventHandler<WizardButtonDisplayEventArgs> UpdateCommandButtonsDisplay;

        public event FrameControlsCancelEventHandler FinishClicked;

        public event FrameControlsCancelEventHandler CancelClicked;

        public event FrameControlsCancelEventHandler FinishLaterClicked;

        /// <summary>Raised when the wizard's host is closed other than through its buttons.</summary>
        public event FrameControlsCancelEventHandler CloseClicked;

        /// <summary>Raised after the buttons are set for the page shown.</summary>
        public event FrameControlsUpdateEventHandler UpdateFrameControlsStatus;

        public event ElementActivatedEventHandler ElementActivated;

        public bool AlwaysShowFirstPage { get; set; }

        public string ApplicationTitle { get; set; }

        /// <summary>When set, the pages are made by <see cref="InitializeElements"/>, not at EndInit.</summary>
        public bool DelayInitialization { get; set; }

        public Image ImageforLayoutImage { get; set; }

        public bool PreviewMode { get; set; }

        public bool WizardCompleted { get; set; }

        public object WorkingSetAsObjectReference { get; set; }

        public List<WizardElementProperties> ElementPropertyCollection
        {
            get { return _elements; }
        }

        public FrameControls FrameControls
        {
            get { return _frameControls; }
        }

        public int CurrentElementIndex
        {
            get { return _currentElementIndex; }
            set { _currentElementIndex = value; }
        }

        /// <summary>The control that lays the wizard out.</summary>
        public SimpleWizardLayoutControl WizardHost
        {
            get { return _host; }
            set { _host = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (!DelayInitialization && _host != null)
            {
                InitializeElements();
            }
        }

        /// <summary>Makes the pages and their links and shows the first page.</summary>
        public void InitializeElements()
        {
            if (_initialized)
            {
                return;
            }
            _initialized = true;
            _host.FrameControlArea.Controls.AddRange(new Control[] { _frameControls.CancelButtonContainer, _frameControls.FinishLaterButtonContainer,
                _frameControls.FinishButtonContainer, _frameControls.NextButtonContainer, _frameControls.BackButtonContainer });
            for (int i = 0; i < _elements.Count; i++)
            {
                WizardElementProperties element = _elements[i];
                int index = i;
                element.NavigationLinkObject.Text = Replace(element.LinkText);
                element.NavigationLinkObject.AutoSize = true;
                element.NavigationLinkObject.Margin = new Padding(6, 4, 6, 4);
                element.NavigationLinkObject.LinkClicked += delegate
                {
                    Move(index, index < _currentElementIndex ? ElementDeactivationDirection.Backward : ElementDeactivationDirection.Forward);
                };
                _host.NavigationBar.Controls.Add(element.NavigationLinkObject);
            }
            if (_elements.Count > 0)
            {
                int first = AlwaysShowFirstPage ? 0 : Math.Max(0, Math.Min(_currentElementIndex, _elements.Count - 1));
                _currentElementIndex = -1;
                first = NextActive(first - 1, 1);
                if (first >= 0)
                {
                    Activate(first);
                }
            }
        }

        /// <summary>Replaces the description codes of the wizard's titles and links with the company's terms.</summary>
        public void SetCustomTokenReplacer(IFormattingService replacer)
        {
            _tokenReplacer = replacer;
        }

        /// <summary>The folder of the company's setup settings.</summary>
        public void SetConfigurationFolderPath(string path)
        {
            ConfigurationFolderPath = path;
        }

        /// <summary>The wizard's abbreviation (the name of its settings).</summary>
        public void SetWizardAbbreviation(string abbreviation)
        {
            WizardAbbreviation = abbreviation;
        }

        public string ConfigurationFolderPath { get; private set; }

        public string WizardAbbreviation { get; private set; }

        /// <summary>
        /// Ends every page that was shown (their final deactivation, in order); false, and the wizard
        /// stays, as soon as one refuses.
        /// </summary>
        public bool ProcessFinalDeactivations()
        {
            foreach (WizardElementProperties element in _elements)
            {
                if (element.Initialized && !element.Element.FinalDeactivate())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when the page shown agrees to be left for the host's closing.</summary>
        public bool CanClose()
        {
            return _currentElementIndex < 0 || _elements[_currentElementIndex].ElementObject() == null
                || _elements[_currentElementIndex].Element.Deactivate(ElementDeactivationDirection.ForceDeactivate);
        }

        /// <summary>The host's window is closing: the wizard is closed as by its host.</summary>
        public void OnContentWindowClose()
        {
            Raise(CloseClicked);
        }

        private string Replace(string text)
        {
            return _tokenReplacer == null || text == null ? text : _tokenReplacer.ReplaceDescriptions(text);
        }

        /// <summary>The index of the first shown element after (step 1) or before (step -1) the index, or -1.</summary>
        private int NextActive(int from, int step)
        {
            for (int i = from + step; i >= 0 && i < _elements.Count; i += step)
            {
                if (_elements[i].IsShown)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Leaves the current page (if it agrees) for the page at the index.</summary>
        private void Move(int index, ElementDeactivationDirection direction)
        {
            if (index < 0 || index >= _elements.Count || index == _currentElementIndex)
            {
                return;
            }
            if (!_elements[_currentElementIndex].Element.Deactivate(direction))
            {
                return;
            }
            Activate(index);
        }

        private void Activate(int index)
        {
            WizardElementProperties element = _elements[index];
            Control page = element.ElementObject(WorkingSetAsObjectReference);
            if (page.Parent != _host.ContentArea)
            {
                page.Dock = DockStyle.Fill;
                _host.ContentArea.Controls.Add(page);
            }
            if (!element.Initialized)
            {
                element.Initialized = true;
                element.Element.OneTimeInitialization();
            }
            if (!element.PreActivated)
            {
                element.PreActivated = true;
                element.Element.OneTimePreActivate();
            }
            if (_currentElementIndex >= 0)
            {
                _elements[_currentElementIndex].ElementObject().Visible = false;
                _elements[_currentElementIndex].NavigationLinkObject.Font = _host.NavigationBar.Font;
            }
            _currentElementIndex = index;
            element.NavigationLinkObject.Font = new Font(_host.NavigationBar.Font, FontStyle.Bold);
            _host.SetContentDescription(Replace(element.ElementTitle), Replace(string.IsNullOrEmpty(element.ElementDescription) ? element.Element.Description : element.ElementDescription));
            page.Visible = true;
            element.Element.Activate();
            UpdateButtons();
            if (ElementActivated != null)
            {
                ElementActivated(index);
            }
        }

        private void UpdateButtons()
        {
            WizardButtonDisplayEventArgs display = new WizardButtonDisplayEventArgs();
            display.ShowBack = display.ShowNext = display.ShowFinish = display.ShowCancel = true;
            if (UpdateCommandButtonsDisplay != null)
            {
                UpdateCommandButtonsDisplay(this, display);
            }
            foreach (WizardElementProperties element in _elements)
            {
                element.NavigationLinkObject.Visible = element.IsShown && element.ActiveElement != GlobalEnums.ActiveElementEnum.Active_InvisibleInChoiceTree;
            }
            bool last = NextActive(_currentElementIndex, 1) < 0;
            Show(_frameControls.BackButtonContainer, display.ShowBack, NextActive(_currentElementIndex, -1) >= 0);
            Show(_frameControls.NextButtonContainer, display.ShowNext, !last);
            Show(_frameControls.FinishButtonContainer, display.ShowFinish, last);
            Show(_frameControls.CancelButtonContainer, display.ShowCancel, true);
            if (UpdateFrameControlsStatus != null)
            {
                UpdateFrameControlsStatus();
            }
        }

        private static void Show(Panel container, bool visible, bool enabled)
        {
            container.Visible = visible;
            container.Enabled = enabled;
        }

        private void Finish()
        {
            if (!_elements[_currentElementIndex].Element.Deactivate(ElementDeactivationDirection.Forward))
            {
                return;
            }
            WizardCompleted = !Raise(FinishClicked);
        }

        /// <summary>Raises the event; true when a handler cancelled it.</summary>
        private bool Raise(FrameControlsCancelEventHandler handler)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (handler != null)
            {
                handler(this, e);
            }
            return e.Cancel;
        }
    }
}
