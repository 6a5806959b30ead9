/*
 * Checks that the upload API models read and write camelCase JSON under web serializer defaults,
 * mostly by round-tripping a literal and comparing the exact text.
 */
using FenlaVan.ChunkedUpload;
using Xunit;
using static System.Text.Json.JsonSerializer;
using static System.Text.Json.JsonSerializerOptions;

public class ApiModelTests
{
    [Fact]
    public void Initialization()
    {
        var json = """{"fileName":"a","fileSize":9,"declaredChunkSize":4,"contentTypeHint":"t","metadata":{"k":"v"}}""";
        // The round trip must reproduce the string exactly, so property names and their order in
        // the type must match the literal.
        Assert.Equal(json, Serialize(Deserialize<InitUploadRequest>(json, Web), Web));
        // A default DateTimeOffset serializes as the minimum date with a zero offset.
        Assert.Equal("""{"uploadId":"u","chunkSize":4,"totalChunks":3,"maxFileSizeBytes":9,"expiresAt":"0001-01-01T00:00:00+00:00"}""", Serialize(new InitUploadResponse("u", 4, 3, 9, default), Web));
    }

    [Fact]
    public void ChunkAcceptance() => Assert.Equal("""{"chunkIndex":1,"accepted":true,"receivedBytes":4}""", Serialize(new ChunkAcceptedResponse(1, true, 4), Web));

    [Fact]
    public void Completion()
    {
        var stored = """{"storageKey":"k","fileUrl":"u","sizeBytes":9}""";
        // This comparison passes only if the request type compares by value.
        Assert.Equal(new CompleteUploadRequest("s"), Deserialize<CompleteUploadRequest>("""{"fileChecksumSha256":"s"}""", Web));
        Assert.Equal(stored, Serialize(new CompleteUploadResponse("k", "u", 9), Web));
        // The response and the result type must produce identical JSON.
        Assert.Equal(stored, Serialize(new ReassembledFileResult("k", "u", 9), Web));
    }

    [Fact]
    public void Status()
    {
        var json = """{"uploadId":"u","totalChunks":3,"chunkSize":4,"receivedChunkIndexes":[0,2],"completed":false,"expiresAt":"0001-01-01T00:00:00+00:00"}""";
        Assert.Equal(json, Serialize(Deserialize<UploadStatusResponse>(json, Web), Web));
    }
}
