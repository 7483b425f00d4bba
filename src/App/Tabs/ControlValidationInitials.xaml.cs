/*
 * Shows one Registration record, created for a given column name and used as the DataContext, with
 * two text boxes and a date picker, and uses a single button to switch between a locked read state
 * and an editable write state. The constructor loads the XAML, adds a RegistrationEditor that
 * shares the same Registration, and starts in read state. Clicking in read state unlocks the
 * inputs. Clicking in write state saves and locks them again, but only if all three inputs are
 * free of validation errors. The named element fields stay null until InitializeComponent has
 * loaded the markup and Connect has filled them.
 */
#pragma warning disable 1591

namespace App.Tabs {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using WpfShopTracker.Model;
    
    
    /// <summary>
    /// Interaction logic for ControlValidationInitials.xaml
    /// </summary>
    
    public partial class RegistrationControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Kept only to build the Registration in the constructor.
        /// </summary>
        private string columnName;
        
        /// <summary>
        /// The one Registration this control binds to and saves; the editor is built on the same
        /// instance, so both act on one record.
        /// </summary>
        private WpfShopTracker.Model.Registration registration;
        
        private RegistrationEditor editor;
        
        /// <summary>
        /// Backing field for ReadMode; change it through the property so the styles and button text
        /// follow.
        /// </summary>
        private bool readMode;
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.DockPanel RootPanel;
        
        #pragma warning restore 1591

        #pragma warning disable 1591
        
        internal System.Windows.Controls.Label HeaderLabel;
        
        #pragma warning restore 1591

        #pragma warning disable 1591
        
        internal System.Windows.Controls.Grid FormGrid;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.Label FieldLabelA;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.Label FieldLabelB;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.Label FieldLabelC;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.Grid InputGrid;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.TextBox PrimaryTextBox;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.TextBox SecondaryTextBox;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal WPFShopTrackerControls.DateControls.DatePicker DateField;
        
        #pragma warning restore 1591
        
        #pragma warning disable 1591
        
        internal System.Windows.Controls.Button EditButton;
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Guards InitializeComponent so the XAML is loaded at most once per instance.
        /// </summary>
        private bool _contentLoaded;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationControl" /> to gain initials control.
        /// </summary>
        ///<param name="columnName">
        /// Column name for the validation column in the Registration table.
        ///</param>
		public RegistrationControl(string columnName) {
			// Must run first, because it fills RootPanel, the text boxes, DateField and EditButton
			// through Connect; the lines below would throw NullReferenceException on a null
			// RootPanel without it.
			InitializeComponent();
            this.columnName = columnName;
            registration = new Registration(this.columnName);
            // Bindings declared in the XAML resolve against this Registration.
            this.DataContext = registration;
			editor = new RegistrationEditor(registration);
			// The editor is appended as RootPanel's last child, so with LastChildFill set to true
			// it takes up the remaining space.
			RootPanel.Children.Add(editor);
            // This docks RootPanel itself, which has an effect only when RootPanel's parent is a
            // DockPanel.
            DockPanel.SetDock(RootPanel, Dock.Top);
            RootPanel.LastChildFill = true;

			//Start mode should be ReadMode
			ReadMode = true;
		}


        /// <summary>
        /// Gets or sets the ReadMode.
        /// Setting switches Control between ReadMode (true) and WriteMode (false).
        /// </summary>
		private bool ReadMode {
            get {
                return readMode;
            }
            // The setter reapplies the visuals on every assignment, even when the value is
            // unchanged.
            set {
                this.readMode = value;
                if (readMode){
                    ShowReadMode();
                }
                else {
                    ShowWriteMode();
                }
            }
        }

        /// <summary>
        /// ReadMode:
        /// TextBoxes are locked
        /// Button switches to edit
        /// </summary>
		private void ShowReadMode() {
			// The style comes from this control's own Resources. A missing key yields null, which
			// leaves the text boxes on their default style, while a non-Style value throws
			// InvalidCastException.
			var style = (Style)Resources[StringTable.GetString270()];

			PrimaryTextBox.Style = style;
			SecondaryTextBox.Style = style;
            EditButton.Content = StringTable.GetString248();
            // The date cannot be changed while in read state; ShowWriteMode enables it again.
            DateField.IsEnabled = false;
        }

        /// <summary>
        /// WriteMode:
        /// TextBoxes are unlocked
        /// Button switches to save
        /// </summary>
		private void ShowWriteMode() {
			var style = (Style)Resources[StringTable.GetString271()];

			PrimaryTextBox.Style = style;
			SecondaryTextBox.Style = style;
			DateField.IsEnabled = true;

			EditButton.Content = StringTable.GetString272();
			// Focus is set after the styles are applied, so typing can start at once in the first
			// box.
			PrimaryTextBox.Focus();
		}

        /// <summary>
        /// Eventhandler for the Button.
        /// Toggles the Control between ReadMode and WriteMode if Control is valid.
        /// </summary>
		private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            // In write state the click goes through SaveAndToggle, which may leave the state
            // unchanged.
            if (!ReadMode){
                this.SaveAndToggle();
                return;
            }
            // Entering write state needs no validation, so this always switches from read to
            // write.
            ReadMode = !ReadMode;
        }

        /// <summary>
        /// Toggles the Control between ReadMode and WriteMode if Control is valid.
        /// </summary>
		private void SaveAndToggle() {
            // PrimaryTextBox, SecondaryTextBox and DateField are checked for errors; while any of
            // them shows one, the click does nothing and the control stays in WriteMode, so no
            // save happens.
            if (Validation.GetHasError(PrimaryTextBox) || Validation.GetHasError(SecondaryTextBox) || Validation.GetHasError(DateField)) {
                return;
            }
            // The save runs only after all three validation checks pass, and the control returns
            // to read state only after Save returns.
            registration.Save();
            ReadMode = !ReadMode;
		}
		
		
		/// <summary>
		/// InitializeComponent
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString664(), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
        }

        /// <summary>
        /// Builds a delegate of the requested type bound to this instance for the handler method
        /// with the given name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate CreateEventDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        #pragma warning restore 1591
        #pragma warning disable 1591
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // LoadComponent calls this once for each connected element. Each id must match the one
            // assigned in the XAML, or a field receives the wrong element and the cast throws
            // InvalidCastException.
            switch(connectionId) {
                case 1:
                    RootPanel = ((System.Windows.Controls.DockPanel)(target));
                    return;
                case 2:
                    HeaderLabel = ((System.Windows.Controls.Label)(target));
                    return;
                case 3:
                    FormGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 4:
                    FieldLabelA = ((System.Windows.Controls.Label)(target));
                    return;
                case 5:
                    FieldLabelB = ((System.Windows.Controls.Label)(target));
                    return;
                case 6:
                    FieldLabelC = ((System.Windows.Controls.Label)(target));
                    return;
                case 7:
                    InputGrid = ((System.Windows.Controls.Grid)(target));
                    return;
                case 8:
                    PrimaryTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 9:
                    SecondaryTextBox = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 10:
                    DateField = ((WPFShopTrackerControls.DateControls.DatePicker)(target));
                    return;
                case 11:
                    EditButton = ((System.Windows.Controls.Button)(target));
					// EditButton is the only element given an event handler here; without this
					// line clicks would never reach EditButton_Click.
					EditButton.Click += new System.Windows.RoutedEventHandler(this.EditButton_Click);
                    return;
            }
            // Reached only for ids outside 1 to 11, which assign no field.
            this._contentLoaded = true;
        }
    }
}
