namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.fea.sentinelupdate {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void getNewSentinelVersionNumberCompletedEventHandler(object sender, getNewSentinelVersionNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void getSentinelPacketCompletedEventHandler(object sender, getSentinelPacketCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void getNewServiceVersionNumberCompletedEventHandler(object sender, getNewServiceVersionNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void getServicePacketCompletedEventHandler(object sender, getServicePacketCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void giveStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
