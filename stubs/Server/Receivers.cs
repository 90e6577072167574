// Stands in for the outside services the app sends to: Amazon S3 (path-style object PUT/GET,
// signatures not checked), the Slack incoming webhook and the Google Analytics collect/batch
// endpoints. What they receive is kept in memory and listed by GET /received.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;

namespace DrateVia.Stubs.Server
{
    public static class Receivers
    {
        public static void MapReceivers(this WebApplication app, ServerState state)
        {
            // Slack incoming webhook: https://hooks.slack.com/services/... -> /services/...
            app.MapPost("/services/{**path}", (HttpRequest request) => Slack(state, request));

            // Google Analytics measurement protocol: /collect (one hit) and /batch (one hit per line).
            foreach (var path in new[] { "/collect", "/batch" })
            {
                app.MapPost(path, (HttpRequest request) => Analytics(state, request));
            }

            app.MapGet("/received", () =>
            {
                lock (state.Sync)
                {
                    return Results.Json(new
                    {
                        slack = state.Received.Where(r => r.Kind == "slack").Select(r => new { at = r.At, path = r.Path, contentType = r.ContentType, body = r.Body }).ToList(),
                        analytics = state.Received.Where(r => r.Kind == "analytics").Select(r => new { at = r.At, path = r.Path, hit = r.Body }).ToList(),
                        s3 = state.Objects.Values.Select(o => new { bucket = o.Bucket, key = o.Key, contentType = o.ContentType, length = o.Bytes.Length, at = o.At }).ToList(),
                        passwordResets = state.PasswordResets
                    });
                }
            });

            // S3, path style: /{bucket}/{key}. Tried after every other route.
            app.MapPut("/{bucket}/{**key}", (string bucket, string key, HttpRequest request) => PutObject(state, bucket, key, request)).WithOrder(100);
            app.MapMethods("/{bucket}/{**key}", new[] { "GET", "HEAD" }, (string bucket, string key, HttpContext context) => GetObject(state, bucket, key, context)).WithOrder(100);
        }

        private static async Task<IResult> Slack(ServerState state, HttpRequest request)
        {
            var text = await ReadText(request);
            JsonNode body;
            try
            {
                // Only a JSON body is parsed, so a form body carrying the message in a payload
                // field, which Slack also accepts, gets 400 here; any path under /services is
                // accepted as a webhook.
                body = JsonNode.Parse(text);
            }
            catch (System.Text.Json.JsonException)
            {
                body = null;
            }
            // Slack answers 400 "invalid_payload" to a body that isn't a JSON message.
            if (body == null) return Results.Text("invalid_payload", "text/plain", statusCode: 400);
            if (body is JsonValue wrapped && wrapped.TryGetValue<string>(out var inner))
            {
                try { body = JsonNode.Parse(inner); } catch (System.Text.Json.JsonException) { }
            }
            state.Record("slack", request.Path, request.ContentType, body);
            return Results.Text("ok", "text/plain");
        }

        private static async Task<IResult> Analytics(ServerState state, HttpRequest request)
        {
            var text = await ReadText(request);
            if (text != null && text.StartsWith("\""))
            {
                // A body sent as a JSON string.
                try { text = JsonNode.Parse(text)?.GetValue<string>(); } catch (System.Text.Json.JsonException) { }
            }
            var lines = (text ?? string.Empty).Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            // Google Analytics answers every hit with a 2xx status and reports no errors, while
            // this stub answers an empty body with 400; a batch here may also hold any number of
            // lines, where Google takes at most 20 hits.
            if (lines.Length == 0) return Results.Text("empty hit", "text/plain", statusCode: 400);
            foreach (var line in lines)
            {
                var hit = new JsonObject();
                foreach (var pair in QueryHelpers.ParseQuery(line)) hit[pair.Key] = pair.Value.ToString();
                state.Record("analytics", request.Path, request.ContentType, hit);
            }
            return Results.Ok();
        }

        private static async Task<IResult> PutObject(ServerState state, string bucket, string key, HttpRequest request)
        {
            if (string.IsNullOrEmpty(key)) return S3Error(400, "InvalidRequest", "An object key is required.");
            using var memory = new MemoryStream();
            await request.Body.CopyToAsync(memory);
            var bytes = memory.ToArray();

            var sha = request.Headers["x-amz-content-sha256"].ToString();
            var encoding = request.Headers.ContentEncoding.ToString();
            if (sha.StartsWith("STREAMING-", StringComparison.Ordinal) || encoding.Contains("aws-chunked"))
            {
                bytes = DecodeAwsChunked(bytes);
            }

            var stored = new StoredObject { Bucket = bucket, Key = key, ContentType = request.ContentType ?? "application/octet-stream", Bytes = bytes };
            // Any bucket name is taken and is in effect created by its first write, whereas S3
            // refuses a bucket that does not exist with NoSuchBucket.
            lock (state.Sync) state.Objects[bucket + "/" + key] = stored;
            state.Log($"s3 stored {bucket}/{key} ({bytes.Length} bytes)");
            var etag = "\"" + Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant() + "\"";
            request.HttpContext.Response.Headers.ETag = etag;
            request.HttpContext.Response.Headers["x-amz-request-id"] = Guid.NewGuid().ToString("N");
            return Results.Ok();
        }

        private static IResult GetObject(ServerState state, string bucket, string key, HttpContext context)
        {
            StoredObject stored;
            lock (state.Sync) state.Objects.TryGetValue(bucket + "/" + key, out stored);
            if (stored == null) return S3Error(404, "NoSuchKey", "The specified key does not exist.");
            context.Response.Headers.ETag = "\"" + Convert.ToHexString(MD5.HashData(stored.Bytes)).ToLowerInvariant() + "\"";
            if (HttpMethods.IsHead(context.Request.Method))
            {
                context.Response.ContentLength = stored.Bytes.Length;
                context.Response.ContentType = stored.ContentType;
                return Results.Empty;
            }
            // Range and conditional request headers are ignored here, where S3 honours them.
            return Results.Bytes(stored.Bytes, stored.ContentType);
        }

        private static IResult S3Error(int status, string code, string message) => Results.Text(
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>{code}</Code><Message>{message}</Message></Error>", "application/xml", statusCode: status);

        /// <summary>
        /// Undoes the aws-chunked body the SDK sends for signed streaming uploads:
        /// "hex-size[;chunk-signature=...]\r\n data \r\n" repeated, ending with a 0-size chunk and optional trailers.
        /// </summary>
        private static byte[] DecodeAwsChunked(byte[] body)
        {
            var output = new MemoryStream();
            var pos = 0;
            while (pos < body.Length)
            {
                var lineEnd = IndexOfCrLf(body, pos);
                if (lineEnd < 0) break;
                var header = Encoding.ASCII.GetString(body, pos, lineEnd - pos);
                // The ;chunk-signature part of each chunk header is dropped without a check, where
                // S3 verifies every chunk's signature.
                var size = Convert.ToInt32(header.Split(';')[0].Trim(), 16);
                pos = lineEnd + 2;
                if (size == 0) break;
                output.Write(body, pos, Math.Min(size, body.Length - pos));
                pos += size + 2;
            }
            return output.ToArray();
        }

        private static int IndexOfCrLf(byte[] data, int from)
        {
            for (var i = from; i + 1 < data.Length; i++)
            {
                if (data[i] == '\r' && data[i + 1] == '\n') return i;
            }
            return -1;
        }

        private static async Task<string> ReadText(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body, Encoding.UTF8);
            return await reader.ReadToEndAsync();
        }
    }
}
