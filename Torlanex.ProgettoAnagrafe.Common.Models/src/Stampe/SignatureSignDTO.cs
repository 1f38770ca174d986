/*
 * Request and response shapes for a signing call. The request carries provider, credentials,
 * optional delegate credentials, signature type, the joint flag, a session, further signer
 * strings, PadesOptions and the byte arrays to sign. The response returns SignedData items holding
 * content and content type.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Stampe
{
    public class SignatureSignDTO : BaseDTO
    {
        /// <summary>
        /// SignatureProvider, OtpType and SignatureType are plain ints here, unlike the OtpType?
        /// enum in FirmaDigitaleModel, so callers must convert between them.
        /// </summary>
        public int SignatureProvider { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public string Otp { get; set; }
        public int OtpType { get; set; }
        public string DelegateUsername { get; set; }
        public string DelegatePassword { get; set; }
        public string DelegateDomain { get; set; }
        public int SignatureType { get; set; }
        public bool JointSignature { get; set; }
        public string SignatureSession { get; set; }
        public string InfocertSignerId { get; set; }
        public string InfocertCertificateId { get; set; }
        public string InfocertPIN { get; set; }
        public string InfocertSAT { get; set; }
        public string InfocertContentType { get; set; }
        public PadesOptions PadesOptions { get; set; }
        /// <summary>
        /// DatasToSign holds each item as bytes, while SignedData.Content is a string, so binary
        /// output must come back encoded as text.
        /// </summary>
        public List<byte[]> DatasToSign { get; set; }


    }
    public class SignatureSignResponseDTO : BaseDTO
    {
        public List<SignedData> SignedDatas { get; set; }
    }
    public class SignedData
    {
        public string Content { get; set; }
        public string ContentType { get; set; }
    }
}
