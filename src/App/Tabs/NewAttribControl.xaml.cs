using App.Data;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfShopTracker;

namespace App.Tabs
{
  /// <summary>
  /// Enters a new attribute of a vehicle: a listed or typed name, its value and description.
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
      this.AttributeInfo = (NewAttributeInfo) this.FindResource("nai");
      this.DataContext = this.AttributeInfo;
      this.AttributeCombo.ItemsSource = this.AttributeInfo.AttributeList;
    }

    /// <summary>
    /// Determines whether the form validated.
    /// </summary>
    /// <returns><c>true</c> if the form has no validation errors; otherwise, <c>false</c>.</returns>
    public bool IsValid()
    {
      // CustomNameBox is checked even while it is collapsed, so a leftover error in a hidden
      // custom-name box still blocks saving.
      if (System.Windows.Controls.Validation.GetHasError(this.CustomNameBox) || System.Windows.Controls.Validation.GetHasError(this.ValueBox) || System.Windows.Controls.Validation.GetHasError(this.DescriptionBox))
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
        // A collapsed CustomNameBox means the attribute name comes from the combo selection. A
        // visible one means it was typed into CustomNameBox.
        if (this.CustomNameBox.Visibility == System.Windows.Visibility.Collapsed)
        {
          if (this.AttributeCombo.SelectedValue == null)
            return;
          PartsData.InsertAttribute(this.AttributeInfo.VehicleName, this.AttributeCombo.SelectedValue.ToString(), StringTable.GetString608(), this.AttributeInfo.AttribValue, this.AttributeInfo.AttribDescr);
        }
        else
        {
          PartsData.InsertAttribute(this.AttributeInfo.VehicleName, this.AttributeInfo.CustomAttribName, StringTable.GetString608(), this.AttributeInfo.AttribValue, this.AttributeInfo.AttribDescr);
          // After a typed attribute is saved, the combo is shown again so the next entry starts
          // from the list.
          this.CustomNameBox.Visibility = System.Windows.Visibility.Collapsed;
          this.AttributeCombo.Visibility = System.Windows.Visibility.Visible;
        }
      }
    }

    /// <summary>
    /// Handles the SelectionChanged event of the AttributeCombo control.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="T:System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.</param>
    private void AttributeCombo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
      // Only the entry equal to StringTable.GetString616 switches to free-text entry. Any other
      // selection, or none, leaves the combo showing.
      if (this.AttributeCombo.SelectedValue == null || !(this.AttributeCombo.SelectedValue.ToString() == StringTable.GetString616()))
        return;
      this.AttributeCombo.Visibility = System.Windows.Visibility.Collapsed;
      this.CustomNameBox.Visibility = System.Windows.Visibility.Visible;
      this.CustomNameBox.Focus();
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
      this.SaveRequested(this, null);
    }

    /// <summary>
    /// Delegate that Occurs when [on from closing with information].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
    public delegate void SaveRequestedHandler(object sender, System.Windows.RoutedEventArgs e);
  }
}
