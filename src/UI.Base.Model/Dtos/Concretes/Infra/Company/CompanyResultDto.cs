/*
 * Company read model with id, name, VKN and a record time stored as a DateTime without an offset.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Company;

public class CompanyResultDto
{
    public long CompaniesId { get; set; }

    public string Name { get; set; }

    public string VKN { get; set; }

    public DateTime RecTime { get; set; }
}
