/*
 * One video for a request, described by a file extension and a path held as strings rather than by
 * its content.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class ServiceVideoResultDto
    {
        public long ServiceVideoId { get; set; }

        public string RequestId { get; set; }

        public string FileExtension { get; set; }

        public string VideoPath { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }
}
