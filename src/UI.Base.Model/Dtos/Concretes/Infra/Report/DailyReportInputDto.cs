/*
 * Date range filter for the daily report, with both dates given as unparsed text.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class DailyReportInputDto
    {
        public string StartDateText { get; set; }

        public string EndDateText { get; set; }
    }
}
