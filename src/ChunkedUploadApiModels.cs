namespace FenlaVan.ChunkedUpload;

/// <summary>Request body for upload initialization.</summary>
public sealed record InitUploadRequest(
    string FileName,
    long FileSize,
    int? DeclaredChunkSize,
    string? ContentTypeHint,
    IReadOnlyDictionary<string, string>? Metadata = null);

/// <summary>Response for upload initialization.</summary>
public sealed record InitUploadResponse(
    string UploadId,
    int ChunkSize,
    int TotalChunks,
    long MaxFileSizeBytes,
    DateTimeOffset ExpiresAt);

/// <summary>Acceptance result for one chunk.</summary>
public sealed record ChunkAcceptedResponse(
    int ChunkIndex,
    bool Accepted,
    int ReceivedBytes);

/// <summary>Request body for upload completion.</summary>
public sealed record CompleteUploadRequest(string FileChecksumSha256);

/// <summary>Completion response.</summary>
public sealed record CompleteUploadResponse(string StorageKey, string FileUrl, long SizeBytes);

/// <summary>Upload status response.</summary>
public sealed record UploadStatusResponse(
    string UploadId,
    int TotalChunks,
    int ChunkSize,
    IReadOnlyList<int> ReceivedChunkIndexes,
    bool Completed,
    DateTimeOffset ExpiresAt);

/// <summary>Reassembly outcome including file URL.</summary>
public sealed record ReassembledFileResult(string StorageKey, string FileUrl, long SizeBytes);
