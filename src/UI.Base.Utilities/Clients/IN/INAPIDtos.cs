/*
 * Data shapes exchanged with the IN API client, with no logic of their own. Most entities have a
 * full record that carries its id, an Add shape that leaves that id out, and an Update shape that
 * keeps an id to pick the record. The ListClientResource and ClientResource wrappers near the end
 * put either a collection or a single record under one Resource property. All classes are partial,
 * and every property is a public auto-property without an initializer, so string, collection and
 * object members stay null until set and value-type members start at their defaults.
 */
namespace Utilities.Clients.IN
{
    public partial class DtoParameter
    {
        /// <summary>
        /// Id of this value record; ParameterDefinitionsId below instead matches
        /// DtoParameterDefinition.ParameterDefinitionsId, which links the value to that definition.
        /// </summary>
        public long ParameterId { get; set; }

        public long ParameterDefinitionsId { get; set; }

        /// <summary>
        /// Repeats DtoParameterDefinition.ParameterName; neither DtoParameterAdd nor
        /// DtoParameterUpdate carries a name, so a caller sends only the definition id, value and
        /// description.
        /// </summary>
        public string ParameterName { get; set; }

        public string ParamValue { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset it was stamped with, unlike the plain DateTime bounds of
        /// the report and footprint requests.
        /// </summary>
        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoParameterAdd
    {
        /// <summary>
        /// No ParameterId or RecTime here, so an add names only the definition it belongs to.
        /// </summary>
        public long ParameterDefinitionsId { get; set; }

        public string ParamValue { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoParameterUpdate
    {
        /// <summary>
        /// The update shape has no ParameterId, so the only key it can carry for its target is the
        /// definition id, which allows one addressable value per definition id.
        /// </summary>
        public long ParameterDefinitionsId { get; set; }

        public string ParamValue { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoParameterDefinition
    {
        public long ParameterDefinitionsId { get; set; }

        public string ParameterName { get; set; }

        public string Description { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoParameterDefinitionAdd
    {
        /// <summary>
        /// The name can be given only on add: DtoParameterDefinitionUpdate below carries just the
        /// id and Description, so a definition's name cannot be changed through it.
        /// </summary>
        public string ParameterName { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoParameterDefinitionUpdate
    {
        public long ParameterDefinitionsId { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoCompany
    {
        /// <summary>
        /// Matched by DtoUserDefinition.CompanyId and by the nullable CompaniesId of
        /// DtoReportVerifyRequest, which spell the name differently.
        /// </summary>
        public long CompaniesId { get; set; }

        public string Name { get; set; }

        public string Vkn { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoLoginState
    {
        /// <summary>
        /// A string id, unlike the long ids of every other record in this file.
        /// </summary>
        public string LoginStatesId { get; set; }

        public string Description { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoLoginStateAdd
    {
        /// <summary>
        /// Unlike the other Add shapes, this one carries the record's own id, so the caller chooses
        /// it rather than receiving it.
        /// </summary>
        public string LoginStatesId { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoServiceImage
    {
        public long ServiceImageId { get; set; }

        public string RequestId { get; set; }

        /// <summary>
        /// An int here, while DtoReportVerifyResponse.Direction is a string, so the two cannot be
        /// compared without a conversion.
        /// </summary>
        public int Direction { get; set; }

        public string Image { get; set; }
    }

    public partial class DtoServiceVideo
    {
        public long ServiceVideoId { get; set; }

        public string RequestId { get; set; }

        public string FileExtension { get; set; }

        public string VideoPath { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoReportVerifyRequest
    {
        /// <summary>
        /// Range bounds as DateTime without an offset. Compared against a DateTimeOffset RecTime,
        /// they convert implicitly: a Utc kind gets offset zero, while Local or Unspecified takes
        /// the machine's local offset.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Nullable, so a request may leave the company out and JSON then writes null.
        /// </summary>
        public long? CompaniesId { get; set; }
    }

    public partial class DtoReportSpoofRequest : DtoReportVerifyRequest
    {
    }

    public partial class DtoReportHeadPoseRequest : DtoReportVerifyRequest
    {
    }

    public partial class DtoReportVerifyResponse
    {
        public long SessionId { get; set; }

        /// <summary>
        /// Each row carries both the numeric SessionId and this Guid.
        /// </summary>
        public Guid SessionGuid { get; set; }

        public string RequestId { get; set; }

        public string UserName { get; set; }

        public string CihazMarka { get; set; }

        public string CihazModel { get; set; }

        public string CihazOS { get; set; }

        public string MobilClientVersiyon { get; set; }

        public string IslemTuru { get; set; }

        public string Direction { get; set; }

        /// <summary>
        /// Threshold and Out_Score are nullable, so a row may arrive without them, and readers must
        /// handle null before doing any arithmetic.
        /// </summary>
        public int? Threshold { get; set; }

        public double? Out_Score { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoReportSpoofResponse : DtoReportVerifyResponse
    {
        /// <summary>
        /// Adds three nullable outcome fields to the inherited verify row. JSON writes base and
        /// derived properties in one flat object, so a spoof row is a verify row plus these fields.
        /// </summary>
        public string Out_Label { get; set; }

        public bool? Out_Spoof { get; set; }

        public bool? Out_Result { get; set; }
    }

    public partial class DtoRole
    {
        public long RolesId { get; set; }

        public string RoleName { get; set; }

        /// <summary>
        /// State and IsActive both appear on the record, but DtoRoleAdd sets neither and
        /// DtoRoleUpdate sets only IsActive.
        /// </summary>
        public int State { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoRoleAdd
    {
        public string RoleName { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoRoleUpdate
    {
        public long RolesId { get; set; }

        public string RoleName { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }
    }

    public partial class DtoRolePermission
    {
        public long RolePermissionsId { get; set; }

        public long RolesId { get; set; }

        public string PermissionName { get; set; }

        public string Operation { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoRolePermissionAdd
    {
        /// <summary>
        /// Links the permission to a DtoRole. DtoRolePermissionUpdate has no RolesId, so an update
        /// cannot move a permission to another role.
        /// </summary>
        public long RolesId { get; set; }

        public string PermissionName { get; set; }

        public string Operation { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoRolePermissionUpdate
    {
        public long RolePermissionsId { get; set; }

        public string PermissionName { get; set; }

        public string Operation { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }
    }

    public partial class DtoUser
    {
        public long UsersId { get; set; }

        public long UserDefinitionsId { get; set; }

        public long RolesId { get; set; }

        /// <summary>
        /// Holds a hash, while DtoUserAdd and DtoUserUpdate carry the plain Password.
        /// </summary>
        public string PasswordHash { get; set; }

        public int State { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// FirstName, LastName and RoleName repeat fields of the linked DtoUserDefinition and
        /// DtoRole. No user add or update shape sets them.
        /// </summary>
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string RoleName { get; set; }

        public bool IsActive { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoUserAdd
    {
        public long UserDefinitionsId { get; set; }

        public long RolesId { get; set; }

        public string Password { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoUserUpdate
    {
        public long UsersId { get; set; }

        public string Password { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }
    }

    public partial class DtoUserPermissionAdd
    {
        public long UsersId { get; set; }

        /// <summary>
        /// Several DtoRolePermission ids for one user in a single request. Null and an empty
        /// collection are both possible and serialize differently.
        /// </summary>
        public ICollection<long> RolePermissionsIds { get; set; }
    }

    public partial class DtoUserRoleUpdate
    {
    }

    public partial class DtoUserChangePassword
    {
    }

    public partial class DtoFootPrints
    {
        public long FootPrintId { get; set; }

        public long LoginId { get; set; }

        public string Operation { get; set; }

        public string ManipulatedTable { get; set; }

        public string ManipulatedId { get; set; }

        /// <summary>
        /// FootPrintRefId and the approval fields below are nullable, so a footprint can exist
        /// without a reference or any approval data.
        /// </summary>
        public long? FootPrintRefId { get; set; }

        public string ParentId { get; set; }

        public string RawData { get; set; }

        public long? ApproverLoginId { get; set; }

        public DateTimeOffset? ApproveTime { get; set; }

        public long? ApproveCode { get; set; }

        public bool? IsAutoProcess { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoUserFootPrintsRequest
    {
        public long UsersId { get; set; }

        /// <summary>
        /// Named StartTime and EndTime here, against StartDate and EndDate in the report requests,
        /// so the JSON names differ between the two.
        /// </summary>
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }
    }

    public partial class DtoUserDefinition
    {
        public long UserDefinitionsId { get; set; }

        public long CompanyId { get; set; }

        /// <summary>
        /// Repeats DtoCompany.Name for CompanyId; DtoUserDefinitionAdd carries only CompanyId.
        /// </summary>
        public string CompanyName { get; set; }

        public string UserName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool IsActive { get; set; }

        public bool IsLocked { get; set; }

        public int FailedLoginCount { get; set; }

        public string Description { get; set; }

        public DateTimeOffset RecTime { get; set; }
    }

    public partial class DtoUserDefinitionAdd
    {
        public long CompanyId { get; set; }

        public string UserName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Description { get; set; }
    }

    public partial class DtoUserDefinitionUpdate
    {
        public long UserDefinitionsId { get; set; }

        public long CompanyId { get; set; }

        public string UserName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The update shape also carries IsLocked and FailedLoginCount, which the add shape lacks.
        /// </summary>
        public bool IsLocked { get; set; }

        public int FailedLoginCount { get; set; }

        public bool IsActive { get; set; }
    }

    public partial class ObjectClientResource
    {
    }

    public partial class DtoParameterListClientResource
    {
        /// <summary>
        /// The ListClientResource wrappers hold a collection under Resource, while the
        /// ClientResource wrappers further down hold one record.
        /// </summary>
        public ICollection<DtoParameter> Resource { get; set; }
    }

    public partial class DtoParameterDefinitionListClientResource
    {
        public ICollection<DtoParameterDefinition> Resource { get; set; }
    }

    public partial class DtoCompanyListClientResource
    {
        public ICollection<DtoCompany> Resource { get; set; }
    }

    public partial class DtoLoginStateListClientResource
    {
        public ICollection<DtoLoginState> Resource { get; set; }
    }

    public partial class DtoServiceImageListClientResource
    {
        public ICollection<DtoServiceImage> Resource { get; set; }
    }

    public partial class DtoReportVerifyResponseListClientResource
    {
        public ICollection<DtoReportVerifyResponse> Resource { get; set; }
    }

    public partial class DtoReportSpoofResponseListClientResource
    {
        public ICollection<DtoReportSpoofResponse> Resource { get; set; }
    }

    public partial class DtoRoleListClientResource
    {
        public ICollection<DtoRole> Resource { get; set; }
    }

    public partial class DtoRolePermissionListClientResource
    {
        public ICollection<DtoRolePermission> Resource { get; set; }
    }

    public partial class DtoUserListClientResource
    {
        public ICollection<DtoUser> Resource { get; set; }
    }

    public partial class DtoFootPrintsListClientResource
    {
        public ICollection<DtoFootPrints> Resource { get; set; }
    }

    public partial class DtoUserDefinitionListClientResource
    {
        public ICollection<DtoUserDefinition> Resource { get; set; }
    }

    public partial class DtoServiceVideoClientResource
    {
        public DtoServiceVideo Resource { get; set; }
    }

    public partial class DtoRoleClientResource
    {
        public DtoRole Resource { get; set; }
    }

    public partial class DtoRolePermissionClientResource
    {
        public DtoRolePermission Resource { get; set; }
    }

    public partial class DtoUserClientResource
    {
        public DtoUser Resource { get; set; }
    }

    public partial class DtoUserDefinitionClientResource
    {
        public DtoUserDefinition Resource { get; set; }
    }
}
