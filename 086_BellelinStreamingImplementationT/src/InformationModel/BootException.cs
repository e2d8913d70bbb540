namespace Bellelin.Streaming.Implementation.TaskBased.InformationModel
{
    using System;

    /// <summary>
    /// Defines an exception with only a default message and no inner exception.
    /// </summary>
    public class BootException : Exception
    {
        public BootException() : base()
        {
        }
    }
}
