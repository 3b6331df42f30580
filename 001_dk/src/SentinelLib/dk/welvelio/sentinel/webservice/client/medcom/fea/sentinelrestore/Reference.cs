namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.fea.sentinelrestore {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void buildDataToRestoreCompletedEventHandler(object sender, buildDataToRestoreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void getDataToRestoreCompletedEventHandler(object sender, getDataToRestoreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void setRestoreDataStatusCompletedEventHandler(object sender, setRestoreDataStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void getRestoreDataPermissionCompletedEventHandler(object sender, getRestoreDataPermissionCompletedEventArgs e);
}
