namespace MelvaVel.webztc
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// 会员服务（SOAP）的代理
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "WebServiceabcSoap", Namespace = "http://tempuri.org/")]
    public partial class WebServiceabc : SoapHttpClientProtocol
    {
        public WebServiceabc()
        {
            this.Url = global::MelvaVel.Properties.Settings.Default.MelvaVel_localhost_WebService1;
        }

        /// <summary>
        /// 会员登录：成功时返回会话ID，用户名或密码不对时返回空串
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Login", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Login(string userName, string password)
        {
            object[] results = this.Invoke("Login", new object[] {
                        userName,
                        password});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/changePassword", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string changePassword(string userName, string oldPassword, string newPassword)
        {
            object[] results = this.Invoke("changePassword", new object[] {
                        userName,
                        oldPassword,
                        newPassword});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/charuPwd", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string charuPwd(string userName, string password)
        {
            object[] results = this.Invoke("charuPwd", new object[] {
                        userName,
                        password});
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/CheckIfUseridExist", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckIfUseridExist(string userName, string password)
        {
            object[] results = this.Invoke("CheckIfUseridExist", new object[] {
                        userName,
                        password});
            return ((string)(results[0]));
        }
    }
}
