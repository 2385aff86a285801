/*
 * SOAP client calls against the urn:RenveLia service, using document-literal wrapped messages:
 * listing all sites, listing the site tree, and overwriting schedules for a set of site ids. Each
 * call passes its arguments to Invoke under the method name and casts the first slot of the
 * returned array. A private helper tells whether a service URL names localhost on a port of 1024
 * or above.
 */
namespace WSManager.RenveLia {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Site-GetAll", RequestNamespace="urn:RenveLia", ResponseElementName="Site-GetAllResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sites")]
        public Site[] SiteGetAll() {
            object[] results = this.Invoke("SiteGetAll", new object[0]);
            // The response's "sites" element arrives as the first result slot.
            return ((Site[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ViSystem-GetAllTree", RequestNamespace="urn:RenveLia", ResponseElementName="ViSystem-GetAllTreeResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sites")]
        public SiteEx[] ViSystemGetAllTree() {
            object[] results = this.Invoke("ViSystemGetAllTree", new object[0]);
            return ((SiteEx[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Site-OverwriteSchedules", RequestNamespace="urn:RenveLia", ResponseElementName="Site-OverwriteSchedulesResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SiteOverwriteSchedules([System.Xml.Serialization.XmlElementAttribute("siteIds")] uint[] siteIds, bool active, int duration) {
            // Invoke maps arguments by position, so this order must match the parameter order in
            // the signature.
            this.Invoke("SiteOverwriteSchedules", new object[] {
                        siteIds,
                        active,
                        duration});
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty returns false before the Uri constructor, which would throw on either.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL throws UriFormatException here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
