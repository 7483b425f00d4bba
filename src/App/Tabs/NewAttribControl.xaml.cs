using App.Data;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfShopTracker;

namespace App.Tabs
{
  /// <summary>
  /// NewAttribControl
  /// </summary>
  public partial class AttributeEditor : System.Windows.Controls.UserControl
  {
    /// <summary>
    /// Gets or Sets the instance
    /// </summary>
    public NewAttributeInfo AttributeInfo;

    /// <summary>
    /// Occurs when [form closed with info].
    /// </summary>
    public event AttributeEditor.SaveRequestedHandler SaveRequested;

    /// <summary>
    /// Initializes a new instance of the <see cref="AttributeEditor" /> class.
    /// </summary>
    public AttributeEditor()
    {
      this.InitializeComponent();
      // The instance comes from the "nai" resource declared in the XAML, so FindResource has to
      // run after InitializeComponent, and the binding and the combo share this one object.
      this.AttributeInfo = (NewAttributeInfo) this.FindResource((object) "nai");
      this.DataContext = (object) this.AttributeInfo;
      this.VehicleCombo.ItemsSource = (System.Collections.IEnumerable) this.AttributeInfo.AttributeList;
    }

    /// <summary>
    /// Determines whether the form validated.
    /// </summary>
    /// <returns><c>true</c> if the form has no validation errors; otherwise, <c>false</c>.</returns>
    public bool IsValid()
    {
      // ValueBox is checked even while it is collapsed, so a leftover error in a hidden
      // custom-name box still blocks saving.
      if (System.Windows.Controls.Validation.GetHasError((System.Windows.DependencyObject) this.ValueBox) || System.Windows.Controls.Validation.GetHasError((System.Windows.DependencyObject) this.NameBox) || System.Windows.Controls.Validation.GetHasError((System.Windows.DependencyObject) this.DescriptionBox))
        return false;
      return true;
    }

    /// <summary>
    /// Adds the attribute to database.
    /// </summary>
    public void Save()
    {
      // Nothing is saved unless PartsData.HasAttribute is true for this vehicle name and custom
      // attribute name, and this check comes before the access check.
      if (!PartsData.HasAttribute(this.AttributeInfo.VehicleName, this.AttributeInfo.CustomAttribName))
        return;
      if (new AccessCheck().IsAllowed())
      {
        // A collapsed ValueBox means the attribute name comes from the combo selection. A visible
        // one means it was typed into ValueBox.
        if (this.ValueBox.Visibility == System.Windows.Visibility.Collapsed)
        {
          if (this.VehicleCombo.SelectedValue == null)
            return;
          PartsData.InsertAttribute(this.AttributeInfo.VehicleName, this.VehicleCombo.SelectedValue.ToString(), StringTable.GetString608(), this.AttributeInfo.AttribValue, this.AttributeInfo.AttribDescr);
        }
        else
        {
          PartsData.InsertAttribute(this.AttributeInfo.VehicleName, this.AttributeInfo.CustomAttribName, StringTable.GetString608(), this.AttributeInfo.AttribValue, this.AttributeInfo.AttribDescr);
          // After a typed attribute is saved, the combo is shown again so the next entry starts
          // from the list.
          this.ValueBox.Visibility = System.Windows.Visibility.Collapsed;
          this.VehicleCombo.Visibility = System.Windows.Visibility.Visible;
        }
      }
    }

    /// <summary>
    /// Handles the SelectionChanged event of the VehicleCombo control.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="T:System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.</param>
    private void VehicleCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
      // Only the entry equal to StringTable.GetString616 switches to free-text entry. Any other
      // selection, or none, leaves the combo showing.
      if (this.VehicleCombo.SelectedValue == null || !(this.VehicleCombo.SelectedValue.ToString() == StringTable.GetString616()))
        return;
      this.VehicleCombo.Visibility = System.Windows.Visibility.Collapsed;
      this.ValueBox.Visibility = System.Windows.Visibility.Visible;
      this.ValueBox.Focus();
    }

    /// <summary>
    /// Adds the attribute.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event data.</param>
    private void SaveButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
      // With no subscriber the click does nothing, and the event is raised with null event data.
      if (!this.IsValid() || this.SaveRequested == null)
        return;
      this.SaveRequested((object) this, (System.Windows.RoutedEventArgs) null);
    }

    /// <summary>
    /// Delegate that Occurs when [on from closing with information].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
    public delegate void SaveRequestedHandler(object sender, System.Windows.RoutedEventArgs e);
  }
}
