/*
 * One session row for a report: session ids and device fields, an input direction and threshold,
 * output fields that may all be null, and a record time with a formatted copy.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class ReportSessionResultDto
    {
        // Oturum Bilgileri
        public long SessionId { get; set; } 
        public Guid SessionGuid { get; set; }
        public string RequestId { get; set; }
        public string UserName { get; set; }
        public string CihazMarka { get; set; }
        public string CihazModel { get; set; }
        public string CihazOS { get; set; }
        public string MobilClientVersiyon { get; set; }
        public string IslemTuru { get; set; }

        // Input Detay Bilgileri
        public string Direction { get; set; }
        /// <summary>
        /// Threshold and every Out_ field are nullable, so a session without output still fits.
        /// </summary>
        public int? Threshold { get; set; }

        // Output Detay Bilgileri
        public bool? Out_Spoof { get; set; }
        public string Out_Label { get; set; }
        public float? Out_Score { get; set; }
        public bool? Out_Result { get; set; }

        // Log Bilgileri
        public DateTimeOffset RecTime { get; set; }
        /// <summary>
        /// Computed on every read from RecTime with "dd/MM/yyyy HH:mm", a 24-hour clock without
        /// seconds; "/" becomes the current culture's date separator, and the time shown is in
        /// RecTime's own offset, not converted.
        /// </summary>
        public string RecTime_Str
        {
            get
            {
                return RecTime.ToString("dd/MM/yyyy HH:mm");
            }
        }
    }
}
