/*
 * Answer picker whose popup is controlled by IsActivated. Opening it copies
 * CurrentAnswer.FinalAnswer into TempValue, and closing it clears TempValue. Picking a string
 * choice writes it to FinalAnswer and closes the popup. Dependency property changes are sent back
 * through the CLR setters by reflection, so values set from XAML also run that logic. The
 * constructor subscribes to culture changes, and Unload removes that subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using XtenderMultiTools.Core.TranslationManager;
using XtenderMultiTools.Core.Models;

namespace XtenderMultiTools.Wpf.CustomComponents
{
  /// <summary>
  /// Interaction logic for ModernCombo.xaml
  /// </summary>
  public partial class ModernCombo : UserControl, INotifyPropertyChanged, ICultureDependent
  {
    private string _tempValue;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Each read builds a new Command instance.
    /// </summary>
    public ICommand CloseMenuCommand => new Command(() => { IsActivated = false; });
    /// <summary>
    /// Parameters that are not strings are ignored. Setting IsActivated to false afterwards resets
    /// TempValue to null and raises the filtered-choices change again.
    /// </summary>
    public ICommand AnswerChoiceCommand => new Command(item =>
    {
      if (!(item is string choice))
        return;

      TempValue = choice;
      CurrentAnswer.FinalAnswer = TempValue;
      IsActivated = false;
      CurrentAnswer.RaiseFilteredChoicesChanged();
    });

    /// <summary>
    /// Translated again on every read; CultureChanged tells bindings to read it again.
    /// </summary>
    public string ApplyText => Utils.Translate("APPLY");

    /// <summary>
    /// The registered name "CurrentAnswer" must match the CLR property, because OnPropertyChanged
    /// finds the setter by that name.
    /// </summary>
    public static readonly DependencyProperty AnswerProperty = DependencyProperty.Register("CurrentAnswer", typeof(Answer), typeof(ModernCombo), new UIPropertyMetadata(null, OnPropertyChanged));
    public static readonly DependencyProperty IsActivatedProperty = DependencyProperty.Register("IsActivated", typeof(bool), typeof(ModernCombo), new UIPropertyMetadata(false, OnPropertyChanged));

    public Answer CurrentAnswer
    {
      get { return GetValue(AnswerProperty) as Answer; }
      set { SetValue(AnswerProperty, value); }
    }

    public bool IsActivated
    {
      get { return (bool)GetValue(IsActivatedProperty); }
      set
      {
        // CurrentAnswer must not be null here. SetValue fires OnPropertyChanged, which calls this
        // setter again with the same value. That nested SetValue sees no change, so the calls stop
        // after one round.
        SetProperty(ref _tempValue, value ? CurrentAnswer.FinalAnswer : null, nameof(TempValue));
        SetValue(IsActivatedProperty, value);
        CurrentAnswer.RaiseFilteredChoicesChanged();
      }
    }

    public string TempValue
    {
      get => _tempValue;
      set => SetProperty(ref _tempValue, value);
    }

    public ModernCombo()
    {
      InitializeComponent();
      Translating.Manager.CultureChanged += CultureChanged;
    }

    private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Returns whether the field changed; an equal value raises no notification.
    /// </summary>
    protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
      if (EqualityComparer<T>.Default.Equals(field, value))
        return false;
      field = value;
      RaisePropertyChanged(propertyName);
      return true;
    }

    public void CultureChanged()
    {
      RaisePropertyChanged(nameof(ApplyText));
    }

    public void Unload()
    {
      Translating.Manager.CultureChanged -= CultureChanged;
    }

    /// <summary>
    /// Looks up the CLR property named after the changed dependency property and calls its setter
    /// with the new value. If no such property exists, the null-conditional skips the call.
    /// </summary>
    private static void OnPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      if (!(sender is ModernCombo answerBox))
        return;

      (typeof(ModernCombo).GetProperty(e.Property.Name))?.SetMethod.Invoke(answerBox, new[] { e.NewValue });
    }
  }
}
