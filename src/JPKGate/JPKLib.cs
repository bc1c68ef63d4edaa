/*
 * Wraps the JPK gateway's HTTP calls synchronously over one shared HttpClient. InitUploadSigned
 * posts the signed XML; SendBlob sends a file using one InitUploadRequestToUploadFile from the
 * parsed InitUpload answer; FinishUpload posts JSON; FinishStatus reads with GET. Every call goes
 * through Send, which blocks on HttpClient and copies the status code, reason phrase and body into
 * a JPKResponse. The other classes are shapes of JSON bodies; nothing here parses or writes them.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;

namespace GARRILIA
{
    /// <summary>One answer of the JPK gateway: HTTP code, reason phrase and the body (empty when none).</summary>
    public class JPKResponse
    {
        public int StatusCode { get; set; }
        public string StatusMessage { get; set; }
        /// <summary>
        /// Send always assigns a string here, empty when the response has no content, so callers
        /// need not check for null.
        /// </summary>
        public string JSONresponse { get; set; } = string.Empty;
    }

    public class InitUploadResponse
    {
        public string ReferenceNumber { get; set; }
        public int TimeoutInSec { get; set; }
        /// <summary>
        /// Stays null if the answer body has no such list.
        /// </summary>
        public List<InitUploadRequestToUploadFile> RequestToUploadFileList { get; set; }
    }

    public class InitUploadRequestToUploadFile
    {
        public string BlobName { get; set; }
        public string FileName { get; set; }
        public string Url { get; set; }
        public string Method { get; set; }
        public List<InitUploadHeader> HeaderList { get; set; }
    }

    public class InitUploadHeader
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class JSONFinishUpload
    {
        public string ReferenceNumber { get; set; }
        public List<string> AzureBlobNameList { get; set; }
    }

    public class JPKStatus
    {
        public int Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string Upo { get; set; }
        public string Timestamp { get; set; }
    }

    public class JPKBadRequest
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public List<string> Errors { get; set; }
        public string RequestId { get; set; }
    }

    public class JPKServerError
    {
        public string Message { get; set; }
        public string RequestId { get; set; }
    }

    /// <summary>
    /// The JPK gateway's REST calls. Each waits for its answer and returns it whatever the HTTP code; only a failed
    /// connection throws.
    /// </summary>
    public static class JPKLib
    {
        /// <summary>
        /// Shared by every call so connections are reused. Its default 100-second timeout applies
        /// to each request, including a whole blob upload.
        /// </summary>
        private static readonly HttpClient client = new();

        public static JPKResponse InitUploadSigned(string url, string signedXml) =>
            Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(signedXml, Encoding.UTF8, "application/xml") });

        public static JPKResponse SendBlob(InitUploadRequestToUploadFile requestToUploadFile, string filePath)
        {
            // Falls back to PUT when the answer gave no method; any other string is passed through
            // unchecked as the HTTP method.
            var request = new HttpRequestMessage(new HttpMethod(requestToUploadFile.Method ?? "PUT"), requestToUploadFile.Url)
            {
                Content = new ByteArrayContent(File.ReadAllBytes(filePath))
            };
            // A null HeaderList sends the blob with no extra headers.
            foreach (var header in requestToUploadFile.HeaderList ?? new List<InitUploadHeader>())
            {
                // Request headers reject content header names such as Content-Type or Content-MD5,
                // so those go to the content headers instead. A header rejected by both is dropped
                // without an error.
                if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            return Send(request);
        }

        public static JPKResponse FinishUpload(string url, string json) =>
            Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(json, Encoding.UTF8, "application/json") });

        public static JPKResponse FinishStatus(string url) =>
            Send(new HttpRequestMessage(HttpMethod.Get, url));

        private static JPKResponse Send(HttpRequestMessage request)
        {
            // The using blocks dispose the request, with its content, and the response once the
            // body has been read.
            using (request)
            using (var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult())
            {
                return new JPKResponse
                {
                    StatusCode = (int)response.StatusCode,
                    StatusMessage = response.ReasonPhrase,
                    JSONresponse = response.Content == null ? string.Empty : response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult()
                };
            }
        }
    }
}
