/*
 * Exercises request and response models as the API's caller would. Each test binds a web-cased
 * JSON body through Caller, or builds the model directly where it holds form files. It then checks
 * that validation names no failed member and asserts the bound values, the defaults a model
 * supplies for members the body leaves out, or the camelCase names that serialization writes.
 * Models come from the service's own namespace and from Apis and Business, which are aliased to
 * keep same-named classes apart. The only shared state is the read-only NodeId, so test order does
 * not matter.
 */
using System.Text;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.FileManagementService.Models;
using GALREVAN.FileManagementService.Models.Metadata;
using GALREVAN.FileManagementService.Models.NodeBases;
using GALREVAN.FileManagementService.Models.ObjectRelations;
using Microsoft.AspNetCore.Http;
using ApisModels = GALREVAN.FileManagementService.Apis.Models;
using BusinessModels = GALREVAN.FileManagementService.Business.Models;

namespace GALREVAN.FileManagementService.Tests;

/// <summary>
/// One test a job: a caller binds a body, validates it and reads or serializes the model.
/// </summary>
public class JobTests
{
    /// <summary>
    /// A fixed id that is interpolated into JSON bodies and compared back after binding.
    /// </summary>
    private static readonly Guid NodeId = Guid.Parse("aa665818-4d73-4608-88d7-9383eb78e0f6");

    [Fact]
    public void CreateOrUpdateNode_ValidatesAndDefaultsToFolder()
    {
        // In a $$ raw literal only double braces interpolate, so the single braces stay literal
        // JSON.
        var create = Caller.Bind<CreateNodeRequestModel>($$"""{"name":"Reports","parentId":"{{NodeId}}"}""");
        var update = Caller.Bind<UpdateNodeRequestModel>("""{"name":"Q1.pdf","type":"file","mappedPath":"ZO_Building/"}""");
        var ifNotExist = Caller.Bind<NodeCreateIfNotExistRequestModel>("""{"completeCode":"A/B","name":"B"}""");
        var older = Caller.Bind<ApisModels.CreateFolderRequestModel>(
            """{"name":"Reports","folderPath":"/Reports","nodeTypeObj":1,"imageUrl":"r.png","aclObject":{}}""");
        // Assigning without a cast only compiles if the Apis model derives from, or converts
        // implicitly to, the Business base, which is read below.
        BusinessModels.NodeBaseRequestModel olderBase = older;

        // Failures returns the member names of every failed rule, so Empty means all four models
        // pass.
        Assert.All(new object[] { create, update, ifNotExist, older }, m => Assert.Empty(Caller.Failures(m)));
        // The body sends neither type nor nodeTypeObj, so "folder" and Folder are defaults the
        // model supplies; Folder is also the enum's zero value.
        Assert.Equal(("folder", NodeTypeEnum.Folder, NodeId), (create.Type, create.NodeTypeObj, create.ParentId));
        Assert.Equal("file", update.Type);
        Assert.Equal(("folder", "/Reports"), (older.Type, older.FolderPath));
        // nodeTypeObj 1 binds to File, the second enum member, while Type above stays "folder", so
        // on this model the two are not kept in step.
        Assert.Equal((NodeTypeEnum.File, "r.png"), (olderBase.NodeTypeObj, olderBase.ImageUrl));
        // The body sent an empty object, so non-null shows that aclObject binds into ACLObject.
        Assert.NotNull(olderBase.ACLObject);
    }

    [Fact]
    public void PatchUpdate_BindsOnlyWhatIsSent()
    {
        var file = Caller.Bind<PatchUpdateFileRequestModel>($$"""{"id":"{{NodeId}}","name":"Q2.pdf","isPublish":true}""");
        // The body is a JSON array, so it binds to a list and the first element is checked.
        var parents = Caller.Bind<List<PatchUpdateFilesParentRequestModel>>($$"""[{"id":"{{NodeId}}","parentId":"{{NodeId}}"}]""");
        var metadata = Caller.Bind<PatchUpdateFilesMetadataRequestModel>("""{"metadataContentObjs":[{}]}""");
        var older = Caller.Bind<ApisModels.PatchUpdateFolderRequestModel>("""{"name":"Old","parentIds":["p1"]}""");

        Assert.All(new object[] { file, parents[0], metadata, older }, m => Assert.Empty(Caller.Failures(m)));
        Assert.Equal((NodeId, "Q2.pdf", true), (file.Id, file.Name, file.IsPublish));
        // description is absent from the body, and the test expects it to stay null rather than
        // take a default.
        Assert.Null(file.Description);
        Assert.Equal(NodeId, parents[0].ParentId);
        // No id is sent, and the non-nullable Guid stays at its default, Guid.Empty.
        Assert.Equal(Guid.Empty, metadata.Id);
        Assert.Single(metadata.MetadataContentObjs!);
        Assert.Equal(["p1"], older.ParentIds);
    }

    [Fact]
    public void UploadFiles_CarriesFormFilesAndTusIds()
    {
        // The stream is disposed only at the end of the test, because the FormFile below reads
        // from it later.
        using var body = new MemoryStream(Encoding.UTF8.GetBytes("hello"));
        // Built directly because JSON cannot carry an IFormFile; "files" is the form field name
        // and the file spans all five bytes of the body from offset 0.
        var upload = new UploadFilesRequestModel
        {
            Files = [new FormFile(body, 0, body.Length, "files", "hello.txt")],
            Type = "file",
        };
        // The older Apis model reuses the same IFormFile instance.
        var older = new ApisModels.UploadFileRequestModel { File = upload.Files[0], ParentIds = ["p1"] };
        var tus = Caller.Bind<UploadFilesTusRequestModel>("""{"type":"file","tusFileIds":["83162cbf6e2f48a0b5c57471692b301c"]}""");
        var modify = Caller.Bind<ModifyFileRequestModel>("""{"metaContent":"v2"}""");

        Assert.All(new object[] { upload, older, tus, modify }, m => Assert.Empty(Caller.Failures(m)));
        // OpenReadStream reads the base stream over the file's offset and length, which gives back
        // "hello".
        using var reader = new StreamReader(upload.Files[0].OpenReadStream());
        Assert.Equal(("hello.txt", "hello"), (upload.Files[0].FileName, reader.ReadToEnd()));
        Assert.Equal(["83162cbf6e2f48a0b5c57471692b301c"], tus.TusFileIds);
        Assert.Equal("v2", modify.MetaContent);
    }

    [Fact]
    public void DownloadFiles_BindsRequestAndReturnsUrl()
    {
        var many = Caller.Bind<FilesDownloadRequestModel>("""{"fileIds":["a","b"],"expiredTime":"2026-12-31T00:00:00","origin":true}""");
        var one = Caller.Bind<FileDownloadRequestModel>("""{"numberOfUsers":3}""");

        Assert.Equal((2, new DateTime(2026, 12, 31), true), (many.FileIds!.Count, many.ExpiredTime, many.Origin));
        // origin is not sent, so the bool stays false.
        Assert.Equal((3, false), (one.NumberOfUsers, one.Origin));
        // Serialize uses the web options, so Url and Name are written as url and name.
        var json = Caller.Serialize(new FileDownloadResponseModel { Name = "a.txt", MetaContent = "", Url = "/download/a" });
        Assert.Contains("\"url\":\"/download/a\"", json);
        Assert.Contains("\"name\":\"a.txt\"", json);
    }

    [Fact]
    public void QueryNodesAndFiles_BindsFiltersAndDefaults()
    {
        var files = Caller.Bind<FileQueryModel>($$"""{"fileIds":["{{NodeId}}"],"types":["pdf"],"page":2,"size":10}""");
        var nodes = Caller.Bind<NodeQueryModel>("""{"getRecursive":true,"relationQuery":{"objectIds":["o1"]}}""");
        var search = Caller.Bind<FileSearchQueryModel>("""{"keyword":"q","metadata":{"year":"2026"}}""");
        var work = Caller.Bind<Models.QueryModels.WorkContentQueryModel>($$"""{"listNodeId":["{{NodeId}}"]}""");
        var content = Caller.Bind<NodeContentQueryModel>($$"""{"nodeId":"{{NodeId}}","contentType":"text"}""");

        // Only fileIds is sent, yet ListId holds the same id, so the two members share their
        // values.
        Assert.Equal([NodeId], files.ListId!);
        // page and size bind onto the paging members; minimumShouldMatch is absent, so 75 is the
        // model's default.
        Assert.Equal((2, 10, 75d), (files.Page, files.Size, files.MinimumShouldMatch));
        // Only getRecursive is sent, so CurrentParentIdOnly being true and GetDescendants being
        // false are defaults.
        Assert.Equal((true, true, false), (nodes.CurrentParentIdOnly, nodes.GetRecursive, nodes.GetDescendants));
        Assert.Equal(["o1"], nodes.RelationQuery.ObjectIds!);
        // The metadata object binds to a dictionary keyed by field name; DateFrom is not sent and
        // holds the model's fixed default.
        Assert.Equal(("q", "2026", new DateTime(1983, 1, 1)), (search.Keyword, search.Metadata!["year"], search.DateFrom));
        Assert.Equal([NodeId], work.ListNodeId);
        Assert.Equal(NodeId, content.NodeId);
    }

    [Fact]
    public void NodeAndFileDetails_SerializeAsWebJson()
    {
        // The camelCase policy only lowercases a leading capital, so c_left and c_right keep their
        // names when serialized.
        var node = new NodeFullResponseModel
        {
            Id = NodeId, Name = "Reports", NodeTypeObj = NodeTypeEnum.Folder, c_left = 1, c_right = 4,
            Ancestors = [new SimpleVirtualFolderResponseModel { Name = "Root" }],
        };
        // A positional constructor; its last argument sets the member serialized as isExist.
        var exists = new NodeIdsExistResponseModel(NodeId, NodeId, "R", "Reports", true);
        var relation = new FileObjectsRelation { FileId = NodeId, RelatedObjectId = NodeId };

        Assert.Empty(Caller.Failures(node));
        var json = Caller.Serialize(node);
        Assert.Contains($"\"id\":\"{NodeId}\"", json);
        // Only Name is set on the ancestor, yet its serialized object opens with an id member.
        Assert.Contains("\"ancestors\":[{\"id\":", json);
        Assert.Contains("\"c_left\":1", json);
        Assert.Contains("\"isExist\":true", Caller.Serialize(exists));
        Assert.Contains("\"relatedObjectId\"", Caller.Serialize(relation));
        // JSON written from the full response binds into VirtualFolderResponseModel and keeps the
        // name.
        Assert.Equal("Reports", Caller.Bind<VirtualFolderResponseModel>(json).Name);
    }

    [Fact]
    public void CreateMetadataByNodeIds_BindsNodesAndFields()
    {
        // Two empty objects, so the count below is 2 whatever fields a metadata entry has.
        var request = Caller.Bind<CreateMetadataByNodeIdsRequestModel>($$"""{"nodeIds":["{{NodeId}}"],"metadataList":[{},{}]}""");

        Assert.Empty(Caller.Failures(request));
        Assert.Equal([NodeId], request.NodeIds);
        Assert.Equal(2, request.MetadataList!.Count);
    }

    [Fact]
    public void ObjectRelations_BindWithAuditFieldsAndDefaultOrder()
    {
        var relation = Caller.Bind<ObjectRelationModel>($$"""{"primaryId":"p","objectId":"o","applicationId":"{{NodeId}}","createdOnDate":"2026-01-02T00:00:00"}""");
        var query = Caller.Bind<ObjectRelationQueryModel>("""{"primaryIds":["p"],"isPublish":true}""");

        // order is not sent, and 9999 is the model's default.
        Assert.Equal(("p", "o", 9999), (relation.PrimaryId, relation.ObjectId, relation.Order));
        Assert.Equal((NodeId, new DateTime(2026, 1, 2)), (relation.ApplicationId, relation.CreatedOnDate!.Value));
        Assert.Equal(["p"], query.PrimaryIds!);
        Assert.True(query.IsPublish);
    }

    [Fact]
    public void BusinessQueries_BindMetadataAndAclFilters()
    {
        // The filter object is nested two levels deep: metadataFilter holds a filters list of
        // filter objects.
        var nodes = Caller.Bind<BusinessModels.NodeQueryModel>("""{"name":"n","includeFile":true,"metadataFilter":{"filters":[{"fieldName":"year","fieldValues":"2026"}]}}""");
        var files = Caller.Bind<BusinessModels.FileQueryModel>($$"""{"fileIds":["{{NodeId}}"],"labels":["x"]}""");
        var acl = Caller.Bind<BusinessModels.ACLItemsQueryModel>("""{"objectCodes":["admins"]}""");
        var filter = nodes.MetadataFilter.Filters[0];

        // combineOperators and fieldOperator are not sent, so "AND" here and "eq" below are
        // defaults.
        Assert.Equal((true, "AND"), (nodes.IncludeFile, nodes.MetadataFilter.CombineOperators));
        // validateAllProperties does not descend into nested objects, so the filter and its items
        // are validated on their own.
        Assert.Empty(Caller.Failures(nodes.MetadataFilter));
        Assert.Empty(Caller.Failures(filter));
        Assert.Equal(("year", "2026", "eq"), (filter.FieldName, filter.FieldValues, filter.FieldOperator));
        Assert.Equal([NodeId], files.FileIds);
        Assert.Equal(["admins"], acl.ObjectCodes);
    }
}
