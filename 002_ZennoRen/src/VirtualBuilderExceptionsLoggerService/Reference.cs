#pragma warning disable 1591

namespace ZennoRen.VirtualBuilderExceptionsLoggerService {
    
    
    /// <summary>
    /// Represents a handler for the <see cref="HelloWhoCompleted"/> event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void HelloWhoCompletedEventHandler(object sender, HelloWhoCompletedEventArgs e);

    /// <summary>
    /// Represents a handler for the <see cref="LogExceptionCompleted"/> event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void LogExceptionCompletedEventHandler(object sender, LogExceptionCompletedEventArgs e);
}

#pragma warning restore 1591
