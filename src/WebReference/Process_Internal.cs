namespace win_app.WebReference
{
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void Process_RequestCompletedEventHandler(object sender, Process_RequestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void Process_Internal_RequestCompletedEventHandler(object sender, Process_Internal_RequestCompletedEventArgs e);
}
