namespace DSAUpdateCommunicationServiceProxy {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="DSAUpdateCommunicationServiceProxy.IUpdate")]
    public interface IUpdate {
        
        [OperationContractAttribute(Action="http://tempuri.org/ISelfUpdate/SelfUpdate", ReplyAction="http://tempuri.org/ISelfUpdate/SelfUpdateResponse")]
        SelfUpdateResult SelfUpdate();
        
        [OperationContractAttribute(Action="http://tempuri.org/ISelfUpdate/SelfUpdate", ReplyAction="http://tempuri.org/ISelfUpdate/SelfUpdateResponse")]
        System.Threading.Tasks.Task<SelfUpdateResult> SelfUpdateAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ISettingsSupport/RestartLogging", ReplyAction="http://tempuri.org/ISettingsSupport/RestartLoggingResponse")]
        void RestartLogging();
        
        [OperationContractAttribute(Action="http://tempuri.org/ISettingsSupport/RestartLogging", ReplyAction="http://tempuri.org/ISettingsSupport/RestartLoggingResponse")]
        System.Threading.Tasks.Task RestartLoggingAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SelfUpdateResult", Namespace="http://schemas.datacontract.org/2004/07/DSAUpdateCommunicationService")]
    public enum SelfUpdateResult {
        
        [EnumMemberAttribute()]
        Success = 0,
        
        [EnumMemberAttribute()]
        NoUpdateNeeded = 1,
        
        [EnumMemberAttribute()]
        FailedToGetServerVersion = 2,
        
        [EnumMemberAttribute()]
        FailedToDownloadFile = 3,
        
        [EnumMemberAttribute()]
        FailedToStartInstaller = 4,
        
        [EnumMemberAttribute()]
        WrongInstallerVersion = 5,
        
        [EnumMemberAttribute()]
        WcfFailure = 6,
    }
}
