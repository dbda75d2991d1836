namespace NorriMex.AppWebApi
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class CommunicationResultItem 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CommunicationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommunicationType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DataLogical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataLogical { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsSuccessful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuccessful { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmail { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsSMS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSMS { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CustomerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Branch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Branch { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FirstName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("LastName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("LocationNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationNo { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ContactType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContactType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Phone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("EmailSubject", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailSubject { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("EmailMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("EmailHtmlMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailHtmlMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SMSMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SMSMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Attachments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IEnumerable<ByteAttachment> Attachments { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsEmailChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmailChecked { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsEmailEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmailEnabled { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsEmailValid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmailValid { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsPhoneChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPhoneChecked { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsPhoneEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPhoneEnabled { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FailedMessageFixed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FailedMessageFixed { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("StatusDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusDescription { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CommunicationTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommunicationTypeDescription { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("InboundMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? InboundMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ReadStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ReadStatus { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("LastReadMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LastReadMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("StartNotifications", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? StartNotifications { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("StartNotificationsWatermark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? StartNotificationsWatermark { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("StopNotifications", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? StopNotifications { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("StopNotificationsWatermark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? StopNotificationsWatermark { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("RefreshAllUsersMessages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RefreshAllUsersMessages { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_SMSStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_SMSStatus { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_DateSent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Twilio_DateSent { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_DateUpdated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Twilio_DateUpdated { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_DateCreated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Twilio_DateCreated { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_Body", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_Body { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_ApiVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_ApiVersion { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_AccountSid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_AccountSid { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_ErrorMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_From", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_From { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_MessagingServiceSid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_MessagingServiceSid { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_NumMedia", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_NumMedia { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_NumSegments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_NumSegments { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_Price", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Twilio_Price { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_PriceUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_PriceUnit { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_Sid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_Sid { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_ErrorCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Twilio_ErrorCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_SubresourceUris", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_SubresourceUris { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_To", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_To { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_Uri", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_Uri { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Twilio_Direction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Twilio_Direction { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ExMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ExStackTrace", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExStackTrace { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("ExErrorsListStr", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExErrorsListStr { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FirstViewedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FirstViewedBy { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedOn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedOn { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CreatedBy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreatedBy { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("RowState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CommunicationResultItemRowState? RowState { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("IsChecked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsChecked { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("MessageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageId { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ByteAttachment 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] Data { get; set; }
    
    }
}
