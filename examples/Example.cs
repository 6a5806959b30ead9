/*
 * Parses JSON from standard input as an InitUploadRequest with web defaults, then prints it.
 */
#:project ../src/FenlaVan.ChunkedUpload.csproj
#:property PublishAot=false
using System.Text.Json;
using FenlaVan.ChunkedUpload;

Console.WriteLine(JsonSerializer.Deserialize<InitUploadRequest>(Console.In.ReadToEnd(), JsonSerializerOptions.Web));
