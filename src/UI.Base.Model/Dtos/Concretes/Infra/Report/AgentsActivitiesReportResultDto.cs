/*
 * One row of the agent activities report: the user and their names, the activity date, optional
 * login and logout times, and one text column for each activity kind.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class AgentsActivitiesReportResultDto
    {
        //Log Kullanıcı
        public long UserId { get; set; }
        public string UserName { get; set; }

        //Log Kullanıcı Bilgileri
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public DateTimeOffset ActivityDate { get; set; }
        /// <summary>
        /// Both times are nullable, so a row can lack a login or a logout time.
        /// </summary>
        public DateTimeOffset? LoginTime { get; set; }
        public DateTimeOffset? LogoutTime { get; set; }

        /// <summary>
        /// Each activity column is a string rather than a number or a duration, so its value is
        /// shown exactly as sent.
        /// </summary>
        public string InProgress { get; set; }
        public string OnBreak { get; set; }
        public string AtLunch { get; set; }
        public string AtMeeting { get; set; }
        public string InEducation { get; set; }
        public string Ready { get; set; }
        public string Login { get; set; }
        public string Logout { get; set; }
        public string VoiceCall { get; set; }
    }
}
