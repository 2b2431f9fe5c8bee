namespace Privotix.T4RDock.Models.BaseClasses
{
    /// <summary>
    /// Implemented by the view model behind a form; UIValidation reports the binding errors of the
    /// form's fields to it, keyed by binding path.
    /// </summary>
    public interface IUIValidationErrorSink
    {
        void AddUIValidationError(string path, string error);

        void RemoveUIValidationError(string path);
    }
}
