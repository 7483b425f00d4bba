/*
 * Shows one vehicle's insurance record as a WPF user control that switches between a read-only
 * state and an editable state. The constructor loads the markup, creates an Insurance model for
 * the given vehicle name, binds it as the DataContext, and starts in view mode. A single button
 * drives the state. In view mode it switches to edit mode. In edit mode it calls Save, which
 * checks ten input controls for validation errors before persisting the model and returning to
 * view mode. Connect receives each named markup element by its connection id, stores it in a
 * field, and hooks up the Loaded and Click handlers.
 */
namespace DataSetAdapters
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using WpfShopTracker.Model;

    public class InsuranceView : UserControl, IComponentConnector
    {
        /// <summary>
        /// Vehicle name given to the constructor and passed on to the Insurance model it creates.
        /// </summary>
        private string vehicleName;

        /// <summary>
        /// Model bound as the DataContext, so markup bindings read and write it; Save persists it.
        /// </summary>
        private Insurance insurance;

        /// <summary>
        /// Backing field for ViewMode; set it through the property so that styles, date pickers and
        /// button text change with it.
        /// </summary>
        private bool viewMode;

        /// <summary>
        /// Element fields are assigned by Connect while the markup loads, so they are null until
        /// InitializeComponent has run.
        /// </summary>
        internal System.Windows.Controls.Label titleLabel;
        internal System.Windows.Controls.Grid formGrid;
        internal System.Windows.Controls.Label insurerLabel;
        internal System.Windows.Controls.Label policyLabel;
        internal System.Windows.Controls.Label providerLabel;
        internal System.Windows.Controls.Label notesLabel;
        internal System.Windows.Controls.Label amountLabel;
        internal System.Windows.Controls.Label startDateLabel;
        internal System.Windows.Controls.Label endDateLabel;
        internal System.Windows.Controls.Label premiumLabel;
        internal System.Windows.Controls.Label statusLabel;
        internal System.Windows.Controls.Label totalLabel;
        internal System.Windows.Controls.Grid buttonGrid;
        internal System.Windows.Controls.TextBox insurerTextBox;
        internal System.Windows.Controls.TextBox policyNumberTextBox;
        internal System.Windows.Controls.TextBox providerTextBox;
        internal System.Windows.Controls.TextBox coverageTextBox;
        internal WPFShopTrackerControls.DateControls.DatePicker startDatePicker;
        internal System.Windows.Controls.TextBox amountTextBox;
        internal System.Windows.Controls.TextBox premiumTextBox;
        internal System.Windows.Controls.TextBox notesTextBox;
        internal System.Windows.Controls.TextBox statusTextBox;
        internal WPFShopTrackerControls.DateControls.DatePicker endDatePicker;
        internal System.Windows.Controls.Button editButton;

        /// <summary>
        /// Makes InitializeComponent load the markup at most once per instance.
        /// </summary>
        private bool contentLoaded;

        /// <summary>
        /// InitializeComponent must run first, because setting ViewMode touches the text boxes,
        /// date pickers and button that only exist after the markup is connected.
        /// </summary>
        public InsuranceView(string vehicle)
        {
            InitializeComponent();
            vehicleName = vehicle;
            insurance = new WpfShopTracker.Model.Insurance(vehicleName);
            // The model is assigned before it becomes the DataContext, so bindings resolve against
            // this vehicle's record.
            this.DataContext = this.insurance;
            // Goes through the property rather than the field so the read-only styling and
            // disabled pickers are applied from the start.
            this.ViewMode = true;

        }
        private void OnLoaded(object sender, RoutedEventArgs e) { }

        /// <summary>
        /// The setter reapplies the visual state on every assignment, even when the value does not
        /// change.
        /// </summary>
        private bool ViewMode
        {
            get
            {
                return this.viewMode;
            }
            set
            {
                this.viewMode = value;
                if (this.viewMode)
                {
                    this.ApplyViewMode();
                    // Returning here keeps the edit-mode styling from running after the view-mode
                    // styling.
                    return;

                }
                this.ApplyEditMode();
            }
        }
  
        /// <summary>
        /// Looks up one style by key in this control's own Resources and applies it to all eight
        /// text boxes. The two date pickers are disabled instead of restyled, and the button text
        /// is set for entering edit mode.
        /// </summary>
        private void ApplyViewMode()
        {

            Style style = (Style)this.Resources[StringTable.GetString270()];
            this.insurerTextBox.Style = style;
            this.policyNumberTextBox.Style = style;
            this.coverageTextBox.Style = style;
            this.providerTextBox.Style = style;
            this.amountTextBox.Style = style;
            this.notesTextBox.Style = style;
            this.statusTextBox.Style = style;
            this.premiumTextBox.Style = style;
            this.editButton.Content = StringTable.GetString248();
            ((System.Windows.UIElement)endDatePicker).IsEnabled = false;
            ((System.Windows.UIElement)startDatePicker).IsEnabled = false;

        }
        /// <summary>
        /// Mirrors ApplyViewMode with the edit style, enables both date pickers, and moves keyboard
        /// focus to the insurer box so typing starts in the first field.
        /// </summary>
        private void ApplyEditMode()
        {
            Style style = (Style)this.Resources[StringTable.GetString271()];
            this.insurerTextBox.Style = style;
            this.policyNumberTextBox.Style = style;
            this.coverageTextBox.Style = style;
            this.providerTextBox.Style = style;
            this.amountTextBox.Style = style;
            this.notesTextBox.Style = style;
            this.statusTextBox.Style = style;
            this.premiumTextBox.Style = style;
            ((System.Windows.UIElement)this.endDatePicker).IsEnabled = ((System.Windows.UIElement)this.startDatePicker).IsEnabled = true;
            this.editButton.Content = StringTable.GetString272();
            this.insurerTextBox.Focus();

        }

        /// <summary>
        /// The one button serves two roles. With ViewMode true, a click flips it to false and
        /// enters edit mode. With ViewMode false, a click goes to Save, which stays in edit mode if
        /// any field has an error.
        /// </summary>
        private void OnEditButtonClick(object sender, RoutedEventArgs e)
        {
            if (!this.ViewMode)
            {
                this.Save();
                return;

            }
            // ViewMode is always true at this point, so the negation always switches to edit mode.
            this.ViewMode = !this.ViewMode;

        }

        /// <summary>
        /// Reached only from edit mode, through OnEditButtonClick.
        /// </summary>
        private void Save()
        {
            // Validation.GetHasError reads each control's attached error flag. If any one of the
            // ten controls has an error, Save returns without saving and the control stays
            // editable so the user can correct the input.
            if (Validation.GetHasError((System.Windows.DependencyObject)this.statusTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.notesTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.premiumTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.providerTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.coverageTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.insurerTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.policyNumberTextBox) || Validation.GetHasError((System.Windows.DependencyObject)this.endDatePicker) || Validation.GetHasError((System.Windows.DependencyObject)this.startDatePicker) || Validation.GetHasError((System.Windows.DependencyObject)this.amountTextBox))
            {
                return;
            }
            // The model is persisted only after every check above has passed.
            this.insurance.Save();
            // ViewMode is false whenever Save runs, so this always returns the control to view
            // mode.
            this.ViewMode = !this.ViewMode;

        }

        /// <summary>
        /// Loads the markup from a relative resource URI. Application.LoadComponent parses it and
        /// calls Connect for each element that has a connection id.
        /// </summary>
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (contentLoaded)
            {
                return;

            }
            contentLoaded = true;
            Uri resourceLocator = new Uri(StringTable.GetString273(), UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);

        }

        /// <summary>
        /// Builds a delegate of the requested type that calls the named handler method on this
        /// instance.
        /// </summary>
        [DebuggerNonUserCode]
        internal Delegate CreateEventDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, this, handler);

        }

        /// <summary>
        /// Connection ids follow the element order in the markup, so reordering elements there
        /// changes which case fires. Id 1 hooks Loaded on the control itself, and id 25 stores the
        /// button and subscribes its Click handler. Every other id only casts the target and stores
        /// it in a field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((InsuranceView)target).Loaded += new System.Windows.RoutedEventHandler(this.OnLoaded);
                    return;
                case 2:
                    this.titleLabel = (System.Windows.Controls.Label)target;
                    return;

                case 3:
                    this.formGrid = (System.Windows.Controls.Grid)target;
                    return;

                case 4:
                    this.insurerLabel = (System.Windows.Controls.Label)target;
                    return;

                case 5:
                    this.policyLabel = (System.Windows.Controls.Label)target;
                    return;

                case 6:
                    this.providerLabel = (System.Windows.Controls.Label)target;
                    return;

                case 7:
                    this.notesLabel = (System.Windows.Controls.Label)target;
                    return;

                case 8:
                    this.amountLabel = (System.Windows.Controls.Label)target;
                    return;

                case 9:
                    this.startDateLabel = (System.Windows.Controls.Label)target;
                    return;

                case 10:
                    this.endDateLabel = (System.Windows.Controls.Label)target;
                    return;

                case 11:
                    this.premiumLabel = (System.Windows.Controls.Label)target;
                    return;

                case 12:
                    this.statusLabel = (System.Windows.Controls.Label)target;
                    return;

                case 13:
                    this.totalLabel = (System.Windows.Controls.Label)target;
                    return;

                case 14:
                    this.buttonGrid = (System.Windows.Controls.Grid)target;
                    return;

                case 15:
                    this.insurerTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 16:
                    this.policyNumberTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 17:
                    this.providerTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 18:
                    this.coverageTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 19:
                    this.startDatePicker = (WPFShopTrackerControls.DateControls.DatePicker)target;
                    return;

                case 20:
                    this.amountTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 21:
                    this.premiumTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 22:
                    this.notesTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 23:
                    this.statusTextBox = (System.Windows.Controls.TextBox)target;
                    return;

                case 24:
                    this.endDatePicker = (WPFShopTrackerControls.DateControls.DatePicker)target;
                    return;

                case 25:
                    this.editButton = (System.Windows.Controls.Button)target;
                    this.editButton.Click += new System.Windows.RoutedEventHandler(this.OnEditButtonClick);
                    return;

            }
            contentLoaded = true;
        }
    }
}
