/*
 * Attached properties that let XAML open a modal OK/Cancel message box from a binding. When
 * Callback is set to a non-null delegate, the box opens at once with the element's Message and
 * Caption, and the delegate receives true for OK and false otherwise. Message and Caption are read
 * only at that moment, so they must already hold their values.
 */
using System;
using System.Windows;

namespace TabControlTest.Views.Behaviors
{

    class DialogBehavior
    {
        public static readonly DependencyProperty MessageProperty
            = DependencyProperty.RegisterAttached("Message", typeof(string), typeof(DialogBehavior));

        public static string GetMessage(DependencyObject target)
            => (string)target.GetValue(MessageProperty);
        public static void SetMessage(DependencyObject target, string value)
            => target.SetValue(MessageProperty, value);

        public static readonly DependencyProperty CaptionProperty
            = DependencyProperty.RegisterAttached("Caption", typeof(string), typeof(DialogBehavior));
        public static string GetCaption(DependencyObject target)
            => (string)target.GetValue(CaptionProperty);
        public static void SetCaption(DependencyObject target, string value)
            => target.SetValue(CaptionProperty, value);

        /// <summary>
        /// Only this property has a change handler, and WPF calls it only when the new value
        /// differs, so reassigning an equal delegate shows nothing.
        /// </summary>
        public static readonly DependencyProperty CallbackProperty
            = DependencyProperty.RegisterAttached("Callback", typeof(Action<bool>), typeof(DialogBehavior),
                new PropertyMetadata(null, OnCallbackPropertyChanged));
        public static Action<bool> GetCallback(DependencyObject target) 
            => (Action<bool>)target.GetValue(CallbackProperty);
        public static void SetCallback(DependencyObject target, Action<bool> value)
            => target.SetValue(CallbackProperty, value);

        private static void OnCallbackPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var target = sender as FrameworkElement;
            // Elements that are not FrameworkElements are ignored.
            if (target == null) return;

            var callback = e.NewValue as Action<bool>;
            // Clearing the callback to null opens no dialog.
            if (callback != null)
            {
                var window = Window.GetWindow(target);
                // Fallback texts are used when Message or Caption is unset.
                var message = GetMessage(target) ?? "メッセージ";
                var caption = GetCaption(target) ?? "キャプション";
                var result = MessageBox.Show(window, message, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question);
                callback(result == MessageBoxResult.OK);
            }
        }
    }
}
