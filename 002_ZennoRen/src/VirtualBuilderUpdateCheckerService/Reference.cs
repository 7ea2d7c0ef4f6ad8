#pragma warning disable 1591

namespace ZennoRen.VirtualBuilderUpdateCheckerService {
    
    
    /// <summary>
    /// Represents a handler for the <see cref="GetLastVersionCompleted"/> event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetLastVersionCompletedEventHandler(object sender, GetLastVersionCompletedEventArgs e);

    /// <summary>
    /// Represents a handler for the <see cref="HelloWhoCompleted"/> event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void HelloWhoCompletedEventHandler(object sender, HelloWhoCompletedEventArgs e);

    /// <summary>
    /// Represents a handler for the <see cref="GetDownloadPathCompleted"/> event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetDownloadPathCompletedEventHandler(object sender, GetDownloadPathCompletedEventArgs e);
}

#pragma warning restore 1591
