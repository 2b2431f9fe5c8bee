using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Privotix.T4RDock.Models.BaseClasses;

namespace Privotix.T4RDock.Style.ValidationUtils
{
    /// <summary>
    /// Attached property that, set on a FrameworkElement, forwards binding validation errors from
    /// its subtree to its DataContext when that context implements IUIValidationErrorSink.
    /// </summary>
    public static class UIValidation 
    {
        static UIValidation()
        {
            IsUIValidationErrorSinkProperty = DependencyProperty.RegisterAttached(
                "IsUIValidationErrorSink", 
                typeof(bool), 
                typeof(UIValidation), 
                new PropertyMetadata(
                    false,
                    IsErrorSinkPropertyChangedCallback
                )
            );
        }

        public static readonly DependencyProperty IsUIValidationErrorSinkProperty;

        public static void SetIsUIValidationErrorSink(DependencyObject obj, object value)
        {
            obj.SetValue(IsUIValidationErrorSinkProperty, value);
        }

        public static bool GetIsUIValidationErrorSink(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsUIValidationErrorSinkProperty);
        }

        /// <summary>
        /// Runs on every value change: true adds the HandleErrorEvent handler, a change back to
        /// false removes it.
        /// </summary>
        public static void IsErrorSinkPropertyChangedCallback(
            DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            // Only FrameworkElement exposes DataContext and AddHandler as used here, so any other
            // target throws at attach time.
            if (!(dependencyObject is FrameworkElement targetElement))
            {
                throw new System.ArgumentException(
                    "IsUIValidationErrorSink property could be attached only to FrameworkElement descendants");
            }
            if ((bool)e.NewValue)
                targetElement.AddHandler(Validation.ErrorEvent, new RoutedEventHandler(HandleErrorEvent));
            else
                targetElement.RemoveHandler(Validation.ErrorEvent, new RoutedEventHandler(HandleErrorEvent));
        }

        public static void HandleErrorEvent(object sender, RoutedEventArgs e)
        {

            // Errors with no RuleInError are skipped, so only rule-based failures reach the sink.
            if (!(e is ValidationErrorEventArgs errorEventArgs) ||
                // Validation.Error is also raised if Validation.In/Out/RequestInvalidation handled.
                // We're not interested in handling that
                errorEventArgs.Error.RuleInError == null)                
            {
                return;
            }

            // Without a sink the error is traced through the data binding trace source and left
            // unhandled, so it keeps bubbling to outer elements.
            if (!(((FrameworkElement)sender).DataContext is IUIValidationErrorSink errorSink))
            {
                PresentationTraceSources.DataBindingSource.TraceEvent(
                    TraceEventType.Error,
                    0,
                    "UIValidation.IsUIValidationErrorSink attached property's HandleError encountered an error: DataContext does not implement IUIValidationErrorSink"
                );
                return;
            }

            /*
             * Next happens some dirty hacking to determine if the event isn't risen after error is raised,
             * or cleared. If in current view element has its own not-countable validation rule
             * then this code would fail to understand if we need to set or clear the error.
             */
            var ruleError = Validation.GetErrors(
                    (DependencyObject)errorEventArgs.OriginalSource
                ).FirstOrDefault(err => err.RuleInError != null);
            // The binding path string is the key used by the sink, so two bindings with the same
            // path share one entry.
            var errorPath = ((BindingExpression)errorEventArgs.Error.BindingInError).ParentBinding.Path.Path;
            
            // No remaining rule error on the source means the event reports a cleared error, so
            // the entry for this path is removed.
            if (ruleError == null)
            {
                errorSink.RemoveUIValidationError(errorPath);
            }
            else
            {
                // This cast throws if a rule returns non-string ErrorContent.
                var errorContent = (string)ruleError.ErrorContent;
                errorSink.AddUIValidationError(errorPath, errorContent);
            }

            // Marked handled so an outer element with the same attached property does not report
            // the error again.
            errorEventArgs.Handled = true;
        }        
    }
}
