/*
 * One row of the daily application report: application, channel and type ids, boolean flags such
 * as camera permission, agreement and video call readiness, customer contact fields, agent and
 * interview details, state ids with their descriptions, return codes, approval data, the business
 * result, and two text fields at the end.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class DailyReportResultDto
    {
        public long ApplicationId { get; set; }

        /// <summary>
        /// Channel and application type ids are strings, while ApplicationId and QueuesId are long.
        /// </summary>
        public string ChannelsId { get; set; }

        public string ApplicationTypesId { get; set; }

        //Müşteri Tcknsi
        public string Tckn { get; set; }

        //Kimlik Yeni Mi
        public bool KimlikYeni { get; set; }

        //Kamera İzni İzni
        public bool CameraPermissionAllowed { get; set; }

        //Sözleşme onayı
        public bool AgreementAllowed { get; set; }

        //Müşteri Video Görüşmesine Hazır Mı
        public bool CustomerIsAvailableForVideoCall { get; set; }

        //Kimlik Kartı
        public bool NfC_Uyumulu { get; set; }

        //Cep Telefonuna Özel Kimlik Okuma
        public bool NfC_Okundu { get; set; }

        public string Name { get; set; }

        public string Surname { get; set; }

        public string Phone { get; set; }

        public string CorporatesId { get; set; }

        /// <summary>
        /// This is a plain bool, so a missing value reads as false.
        /// </summary>
        public bool IsSuitableForInterview { get; set; }

        public string Agent { get; set; }

        public string AgentComment { get; set; }

        /// <summary>
        /// Duration and CallWaitTime arrive as preformatted strings rather than TimeSpan values.
        /// </summary>
        public string Duration { get; set; }

        public string CallWaitTime { get; set; }

        public long QueuesId { get; set; }

        public string ApplicationStatesId { get; set; }

        public string AppStateDesc { get; set; }

        public string InterviewStatesId { get; set; }

        public string IntStateDesc { get; set; }

        public string InterruptReasons { get; set; }

        public string ReturnCode { get; set; }

        public string ReturnDesc { get; set; }

        public string Approver { get; set; }

        /// <summary>
        /// ApproveTime is nullable, so a row can carry no approval time.
        /// </summary>
        public DateTimeOffset? ApproveTime { get; set; }

        public string BusinessResult { get; set; }

        public string CustomerNo { get; set; }

        /// <summary>
        /// BasvuruTarih and BasvuruSaat are plain text, so sorting on them compares strings rather
        /// than times.
        /// </summary>
        public string BasvuruTarih { get; set; }

        public string BasvuruSaat { get; set; }
    }
}
