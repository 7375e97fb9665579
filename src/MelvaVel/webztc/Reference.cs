namespace MelvaVel.webztc
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// 会员服务（SOAP）的代理
    /// </summary>
    [WebServiceBinding(Name = "WebServiceabcSoap", Namespace = "http://tempuri.org/")]
    public partial class WebServiceabc : SoapHttpClientProtocol
    {
        public WebServiceabc()
        {
            this.Url = global::MelvaVel.Properties.Settings.Default.MelvaVel_localhost_WebService1;
        }

        public string changePassword(string userName, string oldPassword, string newPassword)
        {
            throw new System.NotImplementedException();
        }

        public string charuPwd(string userName, string password)
        {
            throw new System.NotImplementedException();
        }

        public string CheckIfUseridExist(string userName, string password)
        {
            throw new System.NotImplementedException();
        }
    }
}
