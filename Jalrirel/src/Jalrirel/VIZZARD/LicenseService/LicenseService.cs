namespace Jalrirel.VIZZARD.LicenseService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "5.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IClientService")]
    public interface IClientService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/CertifyUser", ReplyAction="http://tempuri.org/IClientService/CertifyUserResponse")]
        string CertifyUser(string productCode, string licenseCode, string macAddress, string machineName, string accountName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/CertifyUserEx", ReplyAction="http://tempuri.org/IClientService/CertifyUserExResponse")]
        string CertifyUserEx(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/CertifyUserV2", ReplyAction="http://tempuri.org/IClientService/CertifyUserV2Response")]
        string CertifyUserV2(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/CertifyUserV3", ReplyAction="http://tempuri.org/IClientService/CertifyUserV3Response")]
        string CertifyUserV3(string data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetServerTime", ReplyAction="http://tempuri.org/IClientService/GetServerTimeResponse")]
        string GetServerTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetLicenseToken", ReplyAction="http://tempuri.org/IClientService/GetLicenseTokenResponse")]
        string GetLicenseToken(string LicenseCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetVIZWingLicenseToken", ReplyAction="http://tempuri.org/IClientService/GetVIZWingLicenseTokenResponse")]
        string GetVIZWingLicenseToken(string LicenseCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetTrialLicenseCode", ReplyAction="http://tempuri.org/IClientService/GetTrialLicenseCodeResponse")]
        string GetTrialLicenseCode(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetTrialLicenseCodeV2", ReplyAction="http://tempuri.org/IClientService/GetTrialLicenseCodeV2Response")]
        string GetTrialLicenseCodeV2(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress, string HostName, string MVERSION);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetTrialLicenseCodeV3", ReplyAction="http://tempuri.org/IClientService/GetTrialLicenseCodeV3Response")]
        string GetTrialLicenseCodeV3(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetTrialLicenseCodeV4", ReplyAction="http://tempuri.org/IClientService/GetTrialLicenseCodeV4Response")]
        string GetTrialLicenseCodeV4(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetTrialLicenseCheck", ReplyAction="http://tempuri.org/IClientService/GetTrialLicenseCheckResponse")]
        string GetTrialLicenseCheck(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetLicenseCode", ReplyAction="http://tempuri.org/IClientService/GetLicenseCodeResponse")]
        string GetLicenseCode(string ProductId, string MacAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetLicenseCodeV2", ReplyAction="http://tempuri.org/IClientService/GetLicenseCodeV2Response")]
        string GetLicenseCodeV2(string ProductId, string MacAddress, string HostName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetVIZWingLicenseCode", ReplyAction="http://tempuri.org/IClientService/GetVIZWingLicenseCodeResponse")]
        string GetVIZWingLicenseCode(string VIZWingKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetAutoLicenseCode", ReplyAction="http://tempuri.org/IClientService/GetAutoLicenseCodeResponse")]
        string GetAutoLicenseCode(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetLastError", ReplyAction="http://tempuri.org/IClientService/GetLastErrorResponse")]
        string GetLastError();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetLicenseDateInfo", ReplyAction="http://tempuri.org/IClientService/GetLicenseDateInfoResponse")]
        string GetLicenseDateInfo(string LicenseCode, string ProductId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/ReturnLicenseHardware", ReplyAction="http://tempuri.org/IClientService/ReturnLicenseHardwareResponse")]
        string ReturnLicenseHardware(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetReturnLicenseList", ReplyAction="http://tempuri.org/IClientService/GetReturnLicenseListResponse")]
        string GetReturnLicenseList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/AddExecutionLog", ReplyAction="http://tempuri.org/IClientService/AddExecutionLogResponse")]
        int AddExecutionLog(string LicenseCode, string MacAddress, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/AddVIZWingExecutionLog", ReplyAction="http://tempuri.org/IClientService/AddVIZWingExecutionLogResponse")]
        int AddVIZWingExecutionLog(string LicenseCode, string VIZWingKey, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/InsertMenuHistory", ReplyAction="http://tempuri.org/IClientService/InsertMenuHistoryResponse")]
        string InsertMenuHistory(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetMenuHistory", ReplyAction="http://tempuri.org/IClientService/GetMenuHistoryResponse")]
        System.Data.DataSet GetMenuHistory(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/SetClientSystemInformation", ReplyAction="http://tempuri.org/IClientService/SetClientSystemInformationResponse")]
        string SetClientSystemInformation(string Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/GetClientSystemInformationList", ReplyAction="http://tempuri.org/IClientService/GetClientSystemInformationListResponse")]
        string GetClientSystemInformationList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientService/ProcExecuteDataSet", ReplyAction="http://tempuri.org/IClientService/ProcExecuteDataSetResponse")]
        string ProcExecuteDataSet(string Data);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "5.0.0.0")]
    public interface IClientServiceChannel : IClientService, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ClientServiceClient : System.ServiceModel.ClientBase<IClientService>, IClientService {
        
        public ClientServiceClient() {
        }
        
        public ClientServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string CertifyUser(string productCode, string licenseCode, string macAddress, string machineName, string accountName) {
            return base.Channel.CertifyUser(productCode, licenseCode, macAddress, machineName, accountName);
        }
        
        public string CertifyUserEx(string data) {
            return base.Channel.CertifyUserEx(data);
        }
        
        public string CertifyUserV2(string data) {
            return base.Channel.CertifyUserV2(data);
        }
        
        public string CertifyUserV3(string data) {
            return base.Channel.CertifyUserV3(data);
        }
        
        public string GetServerTime() {
            return base.Channel.GetServerTime();
        }
        
        public string GetLicenseToken(string LicenseCode) {
            return base.Channel.GetLicenseToken(LicenseCode);
        }
        
        public string GetVIZWingLicenseToken(string LicenseCode) {
            return base.Channel.GetVIZWingLicenseToken(LicenseCode);
        }
        
        public string GetTrialLicenseCode(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress) {
            return base.Channel.GetTrialLicenseCode(CompanyName, Email, Phone, UserName, ProductId, MacAddress);
        }
        
        public string GetTrialLicenseCodeV2(string CompanyName, string Email, string Phone, string UserName, string ProductId, string MacAddress, string HostName, string MVERSION) {
            return base.Channel.GetTrialLicenseCodeV2(CompanyName, Email, Phone, UserName, ProductId, MacAddress, HostName, MVERSION);
        }
        
        public string GetTrialLicenseCodeV3(string Data) {
            return base.Channel.GetTrialLicenseCodeV3(Data);
        }
        
        public string GetTrialLicenseCodeV4(string Data) {
            return base.Channel.GetTrialLicenseCodeV4(Data);
        }
        
        public string GetTrialLicenseCheck(string Data) {
            return base.Channel.GetTrialLicenseCheck(Data);
        }
        
        public string GetLicenseCode(string ProductId, string MacAddress) {
            return base.Channel.GetLicenseCode(ProductId, MacAddress);
        }
        
        public string GetLicenseCodeV2(string ProductId, string MacAddress, string HostName) {
            return base.Channel.GetLicenseCodeV2(ProductId, MacAddress, HostName);
        }
        
        public string GetVIZWingLicenseCode(string VIZWingKey) {
            return base.Channel.GetVIZWingLicenseCode(VIZWingKey);
        }
        
        public string GetAutoLicenseCode(string Data) {
            return base.Channel.GetAutoLicenseCode(Data);
        }
        
        public string GetLastError() {
            return base.Channel.GetLastError();
        }
        
        public string GetLicenseDateInfo(string LicenseCode, string ProductId) {
            return base.Channel.GetLicenseDateInfo(LicenseCode, ProductId);
        }
        
        public string ReturnLicenseHardware(string Data) {
            return base.Channel.ReturnLicenseHardware(Data);
        }
        
        public string GetReturnLicenseList() {
            return base.Channel.GetReturnLicenseList();
        }
        
        public int AddExecutionLog(string LicenseCode, string MacAddress, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion) {
            return base.Channel.AddExecutionLog(LicenseCode, MacAddress, MachineName, MachineIp, AccountName, AppPlatform, AppVersion);
        }
        
        public int AddVIZWingExecutionLog(string LicenseCode, string VIZWingKey, string MachineName, string MachineIp, string AccountName, string AppPlatform, string AppVersion) {
            return base.Channel.AddVIZWingExecutionLog(LicenseCode, VIZWingKey, MachineName, MachineIp, AccountName, AppPlatform, AppVersion);
        }
        
        public string InsertMenuHistory(string Data) {
            return base.Channel.InsertMenuHistory(Data);
        }
        
        public System.Data.DataSet GetMenuHistory(string Data) {
            return base.Channel.GetMenuHistory(Data);
        }
        
        public string SetClientSystemInformation(string Data) {
            return base.Channel.SetClientSystemInformation(Data);
        }
        
        public string GetClientSystemInformationList() {
            return base.Channel.GetClientSystemInformationList();
        }
        
        public string ProcExecuteDataSet(string Data) {
            return base.Channel.ProcExecuteDataSet(Data);
        }
    }
}
