using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// What the exception handler does with an ExceptionData: Prompt shows its message, All also logs it.
    /// </summary>
    public enum ExceptionAction
    {
        Prompt,
        All
    }

    /// <summary>
    /// An error with the message for the user and what to do with it.
    /// </summary>
    public class ExceptionData : Exception
    {
        public ExceptionAction Action;

        public ExceptionData(Exception innerException, string message, ExceptionAction action)
            : base(message, innerException)
        {
            Action = action;
        }
    }

    public delegate void ExceptionEventHandle(object sender, Exception ex);

    public delegate void ShowMessageEvent(object sender, ShowMessageEventArgs e);

    public class ShowMessageEventArgs : EventArgs
    {
        public string Message;

        public ShowMessageEventArgs(string message)
        {
            Message = message;
        }
    }
}
