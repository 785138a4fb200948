/*
 * These xUnit tests pin the JSON wire contract of the notification models using the same web
 * serializer options as the example program. Small helpers read JSON, round-trip values and run
 * data-annotation validation, and each test checks one part of the contract. The parts covered are
 * defaults and required members of the send request, device payload defaults, email rules on group
 * member requests, response round trips, numeric enum codes, and uniqueness of event names.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.Json;
using GalbeLor.RealTimeNotification.BaseModels.Common;
using GalbeLor.RealTimeNotification.BaseModels.Enums;
using GalbeLor.RealTimeNotification.BaseModels.Request;
using GalbeLor.RealTimeNotification.BaseModels.Response;
using Xunit;

namespace GalbeLor.RealTimeNotification.BaseModels.Tests;

public class WireContractTests
{
    /// <summary>
    /// The Web preset uses camelCase names and case-insensitive reading, which matches the
    /// lowercase keys in the JSON literals below.
    /// </summary>
    private static readonly JsonSerializerOptions Web = JsonSerializerOptions.Web;

    private static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, Web)!;

    /// <summary>
    /// Serializes and then reads back with the same options, so a test sees only what survives the
    /// wire.
    /// </summary>
    private static T RoundTrip<T>(T value) => Read<T>(JsonSerializer.Serialize(value, Web));

    private static List<ValidationResult> Validate(object model)
    {
        var results = new List<ValidationResult>();
        // With validateAllProperties true, every validation attribute is checked, not only
        // Required. Failures are collected into the list instead of being thrown.
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void SendRequest_ReadsValuesAndFillsDefaults()
    {
        const string json = """{"title":"Hi","projectTypes":[1,3],"userIdList":[7],"userEmailList":["a@b.c"]}""";
        var request = Read<SendNotificationBaseModel>(json);

        Assert.Equal("Hi", request.Title);
        Assert.Equal([EProjectType.Sfa, EProjectType.OctaSales], request.ProjectTypes);
        Assert.Equal([7L], request.UserIdList);
        Assert.Equal(["a@b.c"], request.UserEmailList);
        // Members absent from the JSON keep their defaults: language "tr" and all three write/send
        // flags true.
        Assert.Equal("tr", request.LanguageCode);
        Assert.True(request.WritePersonalTable && request.WriteNotificationTable && request.SendFcmPush);
        Assert.Null(request.DeviceTypes);
        Assert.NotEqual(Guid.Empty, request.GroupGuid);
        // When groupGuid is absent, each deserialization produces a different non-empty GUID, so
        // two reads of the same JSON differ. The next case shows that a supplied value is kept.
        Assert.NotEqual(request.GroupGuid, Read<SendNotificationBaseModel>(json).GroupGuid);

        var guid = Guid.NewGuid();
        Assert.Equal(guid, Read<SendNotificationBaseModel>($$"""{"title":"Hi","projectTypes":[],"groupGuid":"{{guid}}"}""").GroupGuid);
    }

    [Theory]
    [InlineData("""{"projectTypes":[1]}""")]
    [InlineData("""{"title":"Hi"}""")]
    public void SendRequest_WithoutRequiredMember_IsRefused(string json)
    {
        // The first JSON lacks title and the second lacks projectTypes. The serializer rejects
        // either one with a JsonException.
        Assert.Throws<JsonException>(() => Read<SendNotificationBaseModel>(json));
    }

    [Fact]
    public void DevicePayload_RoundTripsAndDefaultsDataToEmpty()
    {
        var data = RoundTrip(new SendNotificationData
        {
            Token = "t1", DeviceType = EDeviceType.Android, ProjectType = EProjectType.B2B, Data = { ["k"] = "v" },
        });

        Assert.Equal("t1", data.Token);
        Assert.Equal(EDeviceType.Android, data.DeviceType);
        Assert.Equal(EProjectType.B2B, data.ProjectType);
        Assert.Equal("v", data.Data["k"]);
        Assert.Empty(Read<SendNotificationData>("""{"token":"t"}""").Data);
    }

    [Fact]
    public void GroupMemberRequests_RequireEmailExceptOnRemove()
    {
        // Assert.Single requires exactly one error, and it must name Email, when only UserId is
        // set.
        Assert.Contains("Email", Assert.Single(Validate(new CreateGroupUserListRequestModel { UserId = 1 })).MemberNames);
        Assert.Contains("Email", Assert.Single(Validate(new UpdateGroupUserListRequestModel { UserId = 1 })).MemberNames);
        Assert.Empty(Validate(Read<CreateGroupUserListRequestModel>("""{"userId":1,"email":"a@b.c"}""")));
        Assert.Empty(Validate(Read<UpdateGroupUserListRequestModel>("""{"userId":1,"email":"a@b.c"}""")));

        var remove = Read<RemoveUserGroupRequestModel>("""{"email":"a@b.c"}""");
        Assert.Empty(Validate(remove));
        // A remove request is valid with only an email, and UserId stays null.
        Assert.Null(remove.UserId);
    }

    [Fact]
    public void Responses_RoundTrip()
    {
        var member = new GroupMembersInfoModel
        {
            Id = 1, GroupId = 2, IntegrationUserId = 3, IntegrationUserEmail = "a@b.c", CreatedAt = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc),
        };
        var back = Assert.Single(RoundTrip(new List<GroupMembersInfoModel> { member }));

        // A tuple compares all five fields at once, including the UTC CreatedAt.
        Assert.Equal((1L, 2L, 3L, "a@b.c", member.CreatedAt), (back.Id, back.GroupId, back.IntegrationUserId, back.IntegrationUserEmail, back.CreatedAt));
        Assert.Equal(9, RoundTrip(new BaseIdReturnModel { Id = 9 }).Id);
    }

    [Fact]
    public void TypeCodes_GoOnTheWireAsNumbers()
    {
        // Enums are written as numbers, not names. The listed values must map to 1 through 4.
        Assert.Equal("[1,2,3,4]", JsonSerializer.Serialize(new[] { EDeviceType.Desktop, EDeviceType.Web, EDeviceType.Android, EDeviceType.Ios }, Web));
        Assert.Equal("[1,2,3,4]", JsonSerializer.Serialize(new[] { EProjectType.Sfa, EProjectType.B2B, EProjectType.OctaSales, EProjectType.SuperVisor }, Web));
    }

    [Fact]
    public void EventNames_AreDistinctAndShareThePrefix()
    {
        var names = new[] { typeof(RnEventTypes), typeof(RnEventTypesUserPersonalTable) }
            .SelectMany(type => type.GetFields(BindingFlags.Public | BindingFlags.Static))
            .Select(field => (string)field.GetRawConstantValue()!)
            .ToList();

        // A matching distinct count means no event name repeats across the two classes.
        Assert.Equal(names.Count, names.Distinct().Count());
        Assert.All(names, name => Assert.StartsWith("realtime_notification.", name));
    }
}
