/*
 * Date range filter for the agent activities report, with both dates given as unparsed text.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class AgentsActivitiesReportInputDto
    {
        public string StartDateText { get; set; }

        public string EndDateText { get; set; }
    }
}
