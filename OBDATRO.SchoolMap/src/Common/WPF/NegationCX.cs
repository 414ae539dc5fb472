/*
 * Negates a bool for XAML bindings. As a markup extension it returns itself, so it can be used
 * inline as a converter, and Convert turns true into false and anything else, null or a non-bool
 * included, into true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OBDATRO.Common.WPF
{
  /// <summary>Markup extension and converter that negates a bool.</summary>
  public class NegationCX : IMarkupExtension, IValueConverter
  {
    public object ProvideValue(IServiceProvider serviceProvider) => this;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

    /// <summary>
    /// Converting back is the same negation, so a two-way binding round-trips.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
  }
}
