/*
 * Reads one notification request as JSON from standard input, then prints the push event name and
 * the request re-serialized with indentation, returning 0.
 */
using System.Text.Json;
using GalbeLor.RealTimeNotification.BaseModels.Common;
using GalbeLor.RealTimeNotification.BaseModels.Enums;

SendNotificationBaseModel request;
try
{
    request = JsonSerializer.Deserialize<SendNotificationBaseModel>(Console.In.ReadToEnd(), JsonSerializerOptions.Web)!;
}
catch (JsonException e)
{
    // Malformed JSON, or JSON missing a required member, ends here with the parser's message on
    // standard error and exit code 1.
    Console.Error.WriteLine(e.Message);
    return 1;
}

Console.WriteLine(RnEventTypes.SendPushNotification);
Console.WriteLine(JsonSerializer.Serialize(request, new JsonSerializerOptions(JsonSerializerOptions.Web) { WriteIndented = true }));
return 0;
