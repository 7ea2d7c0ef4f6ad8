#pragma warning disable 1591

namespace ZennoRen.VirtualBuilderStartUpLogger {
    
    
    /// <summary>
    /// Represents a handler for the <see cref="LogLoadApplicationCompleted"/> event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void LogLoadApplicationCompletedEventHandler(object sender, LogLoadApplicationCompletedEventArgs e);
}

#pragma warning restore 1591
