/*
 * Pins the rules the jobs rest on: string length limits, which members are required, how FileIds
 * shares ListId, the JSON names of file response members, RelatedRoleCode beside its list, and the
 * ACL filter read through an interface. Assertions compare the member names that Caller.Failures
 * returns, so each one checks both that a rule fails and which member it blames.
 */
using System.Text.Json;
using GALREVAN.FileManagementService.Entities;
using GALREVAN.FileManagementService.Models;
using GALREVAN.FileManagementService.Models.Metadata;
using GALREVAN.FileManagementService.Models.NodeBases;
using ApisModels = GALREVAN.FileManagementService.Apis.Models;
using BusinessModels = GALREVAN.FileManagementService.Business.Models;
using NewApisModels = GALREVAN.FileManagementService.NewApis.Models;

namespace GALREVAN.FileManagementService.Tests;

/// <summary>
/// The rules that the jobs rest on.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// Each row gives a model, a C# property name and its maximum length. The web options match
    /// names case-insensitively, so a key such as "Name" binds.
    /// </summary>
    [Theory]
    [InlineData(typeof(CreateNodeRequestModel), "Name", 500)]
    [InlineData(typeof(CreateNodeRequestModel), "CompletePath", 1000)]
    [InlineData(typeof(UpdateNodeRequestModel), "MappedId", 100)]
    [InlineData(typeof(NodeBasePatchUpdateRequestModel), "WorkflowState", 50)]
    [InlineData(typeof(NodeCreateIfNotExistRequestModel), "ImageUrl", 500)]
    [InlineData(typeof(ApisModels.CreateFolderRequestModel), "ImageUrl", 256)]
    [InlineData(typeof(ApisModels.UpdateFolderRequestModel), "Type", 100)]
    [InlineData(typeof(NewApisModels.NodeBasePatchUpdateRequestModel), "Name", 255)]
    [InlineData(typeof(BusinessModels.MetadataFilterQuery), "CombineOperators", 3)]
    public void LengthLimit_PassesAtTheLimitAndNamesTheMemberOnePast(Type model, string member, int limit)
    {
        // For example, CombineOperators with length 4 gives {"CombineOperators":"xxxx"}, one past
        // its limit of 3.
        object Bind(int length) =>
            JsonSerializer.Deserialize($"{{\"{member}\":\"{new string('x', length)}\"}}", model, Caller.Web)!;

        Assert.Empty(Caller.Failures(Bind(limit)));
        // Only this one member is set, so exactly one failure, naming it, is expected.
        Assert.Equal([member], Caller.Failures(Bind(limit + 1)));
    }

    [Fact]
    public void Required_RejectsMissingMembersOnly()
    {
        // An empty body fails on both members, reported in this order.
        Assert.Equal(["FieldName", "FieldValues"], Caller.Failures(Caller.Bind<BusinessModels.MetadataFilterObject>("{}")));
        Assert.Equal(["NodeIds"], Caller.Failures(Caller.Bind<CreateMetadataByNodeIdsRequestModel>("{}")));
        // An empty array counts as present: only a null collection fails the rule.
        Assert.Empty(Caller.Failures(Caller.Bind<CreateMetadataByNodeIdsRequestModel>("""{"nodeIds":[]}""")));
        Assert.Equal(["Name"], Caller.Failures(Caller.Bind<NodeFullResponseModel>("{}")));
        // Set to null directly, since form files cannot be bound from JSON.
        Assert.Equal(["Files"], Caller.Failures(new UploadFilesRequestModel { Files = null! }));
    }

    [Theory]
    [InlineData("null")]
    [InlineData("[]")]
    public void FileIds_SharesListIdAndIgnoresNullOrEmpty(string fileIds)
    {
        var id = Guid.NewGuid();
        // listId comes first in the body, so a null or empty fileIds after it is expected to leave
        // the id in both members.
        var query = Caller.Bind<FileQueryModel>($$"""{"listId":["{{id}}"],"fileIds":{{fileIds}}}""");

        Assert.Equal([id], query.ListId!);
        Assert.Equal([id], query.FileIds!);
    }

    [Fact]
    public void FileResponse_UsesMetadataAndMetaContentNames()
    {
        // FileMetadataObject is expected to serialize under the key metadata.
        var json = Caller.Serialize(new FileResponseModel { Name = "a.pdf", FileMetadataObject = new(), MetaContent = "c" });

        Assert.Contains("\"metadata\":{}", json);
        Assert.Contains("\"metaContent\":\"c\"", json);
        Assert.NotNull(Caller.Bind<FileResponseModel>("""{"metadata":{}}""").FileMetadataObject);
    }

    [Fact]
    public void RelatedRoleCode_StaysNullWhileObjectsHoldCodes()
    {
        var node = Caller.Bind<NodeFullResponseModel>("""{"name":"n","relatedRoleCodeObjects":["r1","r2"],"relatedRoleCode":"r1"}""");
        INodeRelationBase relation = node;

        Assert.Equal(["r1", "r2"], relation.RelatedRoleCodeObjects!);
        // relatedRoleCode was sent as "r1", yet the test expects it to read back as null.
        Assert.Null(relation.RelatedRoleCode);
    }

    [Fact]
    public void AclFilter_ReadsBackThroughIAclQueryModel()
    {
        // The model is read through IAclQueryModel, and the empty listId array binds to an empty
        // list, not null.
        IAclQueryModel query = Caller.Bind<NodeQueryModel>("""{"name":"n","aclQuery":{"objectCodes":["admins"],"listId":[]}}""");

        Assert.Equal(["admins"], query.AclQuery.ObjectCodes!);
        Assert.Empty(query.AclQuery.ListId!);
    }
}
