/*
 * One stored image for a request, with an integer direction and the image held as a string.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Report
{
    public class ServiceImageResultDto
    {
        public long ServiceImageId { get; set; }

        public string RequestId { get; set; }

        public int Direction { get; set; }

        public string Image { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }
}
