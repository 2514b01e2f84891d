namespace win_app.WebReference
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void test_fun2CompletedEventHandler(object sender, test_fun2CompletedEventArgs e);
}
