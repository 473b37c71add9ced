using UI.Base.Model.Enums.Common;

namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class ReportSessionInputDto
    {
        public ServiceTypes ServiceType { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Nullable, so a report session may leave the company unset.
        /// </summary>
        public long? CompaniesId { get; set; }
    }
}
