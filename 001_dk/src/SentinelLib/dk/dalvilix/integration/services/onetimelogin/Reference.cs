namespace SentinelLib.dk.dalvilix.integration.services.onetimelogin {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetOnetimeLoginTokenCompletedEventHandler(object sender, GetOnetimeLoginTokenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetIPCompletedEventHandler(object sender, GetIPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetOnetimeLoginUrlCompletedEventHandler(object sender, GetOnetimeLoginUrlCompletedEventArgs e);
}
