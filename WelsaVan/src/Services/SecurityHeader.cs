/*
 * Builds a SOAP header named Security in the WS-Security secext namespace that holds a username
 * token. The constructor stores the credentials. WCF calls OnWriteHeaderContents when it
 * serializes the header, and that method writes the credentials under the value of the Namespace
 * property.
 */
using System.ServiceModel.Channels;
using System.Xml;

namespace WelsaVan.Services
{
    /// <summary>
    /// WS-Security 1.0 header with a UsernameToken carrying the user name and a PasswordText password.
    /// </summary>
    public class SecurityHeader : MessageHeader
    {
        private const string PasswordText = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
        private readonly string _username;
        private readonly string _password;

        public SecurityHeader(string username, string password)
        {
            _username = username;
            _password = password;
        }

        public override string Name
        {
            get { return "Security"; }
        }

        public override string Namespace
        {
            get { return "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"; }
        }

        /// <summary>
        /// Writes a UsernameToken that contains Username and Password. The Type attribute has no
        /// namespace, and the password goes out unchanged as element text. The two closing calls
        /// end Password first, then UsernameToken.
        /// </summary>
        protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            writer.WriteStartElement("UsernameToken", Namespace);
            writer.WriteElementString("Username", Namespace, _username);
            writer.WriteStartElement("Password", Namespace);
            writer.WriteAttributeString("Type", PasswordText);
            writer.WriteString(_password);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
