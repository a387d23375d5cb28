// Stands in for Tencent Cloud's COSXML object storage SDK: buckets are folders on this machine, nothing is sent out.
using System;
using System.IO;

namespace COSXML
{
    public class CosXmlConfig
    {
        public class Builder
        {
            readonly CosXmlConfig config = new CosXmlConfig();
            /// <summary>
            /// The region and the debug flag are dropped here, unlike the SDK, whose config keeps
            /// the region to build the bucket's endpoint.
            /// </summary>
            public Builder SetRegion(string region) { return this; }
            public Builder SetDebugLog(bool debugLog) { return this; }
            public CosXmlConfig Build() { return config; }
        }
    }

    public class CosXmlServer
    {
        /// <summary>Where the stand-in keeps its buckets: one folder per bucket, one file per key.</summary>
        public static string storeRoot = Path.Combine(Path.GetTempPath(), "cosxml-store");

        /// <summary>
        /// The config and the credentials are ignored, and no request is signed or sent, unlike the
        /// SDK, which signs each request with the provider's keys.
        /// </summary>
        public CosXmlServer(CosXmlConfig config, Auth.QCloudCredentialProvider credentialProvider) { }

        public string ObjectPath(string bucket, string key)
        {
            if (string.IsNullOrEmpty(bucket) || string.IsNullOrEmpty(key)) throw new CosException.CosClientException(-1, "bucket and key must be set");
            return Path.Combine(storeRoot, bucket, key.TrimStart('/'));
        }

        /// <summary>No image is looked at: an object that exists passes every check with score 0.</summary>
        public Model.CI.SensitiveContentRecognitionResult SensitiveContentRecognition(Model.CI.SensitiveContentRecognitionRequest request)
        {
            var result = new Model.CI.SensitiveContentRecognitionResult();
            // A missing object gives a result with httpCode 404 instead of the CosServerException
            // that the SDK's synchronous calls throw for a failed request.
            result.Set(File.Exists(ObjectPath(request.bucket, request.key)) ? 200 : 404);
            return result;
        }

        public Model.Object.DeleteObjectResult DeleteObject(Model.Object.DeleteObjectRequest request)
        {
            string path = ObjectPath(request.bucket, request.key);
            if (File.Exists(path)) File.Delete(path);
            var result = new Model.Object.DeleteObjectResult();
            result.Set(204);
            return result;
        }
    }
}

namespace COSXML.Auth
{
    public abstract class QCloudCredentialProvider { }

    public class DefaultQCloudCredentialProvider : QCloudCredentialProvider
    {
        public DefaultQCloudCredentialProvider(string secretId, string secretKey, long durationSecond) { }
    }
}

namespace COSXML.CosException
{
    public class CosClientException : Exception
    {
        public CosClientException(int errorCode, string message) : base(message) { }
    }

    public class CosServerException : Exception
    {
        public CosServerException(int statusCode, string message) : base(message) { }
    }
}

namespace COSXML.Model
{
    public class CosResult
    {
        public int httpCode;
        public string httpMessage;

        public void Set(int code)
        {
            httpCode = code;
            httpMessage = code == 404 ? "NoSuchKey" : "OK";
        }

        public bool IsSuccessful() { return httpCode >= 200 && httpCode < 300; }
        public string GetResultInfo() { return httpCode + " " + httpMessage; }
    }
}

namespace COSXML.Model.Object
{
    public class DeleteObjectRequest
    {
        public readonly string bucket, key;
        public DeleteObjectRequest(string bucket, string key) { this.bucket = bucket; this.key = key; }
    }

    public class DeleteObjectResult : CosResult { }
}

namespace COSXML.Model.CI
{
    public class SensitiveContentRecognitionRequest
    {
        public readonly string bucket, key;
        public SensitiveContentRecognitionRequest(string bucket, string key, string detectType)
        {
            this.bucket = bucket;
            this.key = key;
        }
    }

    public class RecognitionInfo { public int Code; }

    public class RecognitionResult
    {
        public RecognitionInfo PornInfo = new RecognitionInfo();
        public RecognitionInfo TerroristInfo = new RecognitionInfo();
        public RecognitionInfo PoliticsInfo = new RecognitionInfo();
    }

    public class SensitiveContentRecognitionResult : CosResult
    {
        public RecognitionResult recognitionResult = new RecognitionResult();
    }
}

namespace COSXML.Transfer
{
    public delegate void OnProgressCallback(long completed, long total);
    public delegate void OnSuccessCallback(Model.CosResult result);
    public delegate void OnFailedCallback(CosException.CosClientException clientException, CosException.CosServerException serverException);

    public class TransferConfig { }

    public abstract class COSXMLTask
    {
        public readonly string bucket, key;
        public OnProgressCallback progressCallback;
        public OnSuccessCallback successCallback;
        public OnFailedCallback failCallback;

        protected COSXMLTask(string bucket, string key) { this.bucket = bucket; this.key = key; }

        /// <summary>Copies one file to another and reports as the SDK does: progress, then success or failure.</summary>
        internal void Copy(string from, string to, int okCode)
        {
            if (!File.Exists(from))
            {
                failCallback?.Invoke(null, new CosException.CosServerException(404, "NoSuchKey: " + key));
                return;
            }
            long total = new FileInfo(from).Length;
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(from, to, true);
            progressCallback?.Invoke(total, total);
            var result = new Model.CosResult();
            result.Set(okCode);
            successCallback?.Invoke(result);
        }
    }

    public class COSXMLUploadTask : COSXMLTask
    {
        public string srcPath;
        string uploadId;
        public COSXMLUploadTask(string bucket, string key) : base(bucket, key) { }
        public void SetSrcPath(string srcPath) { this.srcPath = srcPath; }
        public string GetUploadId() { return uploadId; }
        internal void SetUploadId(string id) { uploadId = id; }
    }

    public class COSXMLDownloadTask : COSXMLTask
    {
        public readonly string localDir, localFileName;
        public COSXMLDownloadTask(string bucket, string key, string localDir, string localFileName) : base(bucket, key)
        {
            this.localDir = localDir;
            this.localFileName = localFileName;
        }
    }

    public class TransferManager
    {
        readonly CosXmlServer server;

        public TransferManager(CosXmlServer server, TransferConfig config)
        {
            this.server = server;
        }

        /// <summary>
        /// This runs synchronously, unlike the SDK, which transfers in the background: the file is
        /// copied, and the callbacks fire on the caller's thread with a single progress call before
        /// Upload returns.
        /// </summary>
        public void Upload(COSXMLUploadTask task)
        {
            if (string.IsNullOrEmpty(task.srcPath)) throw new CosException.CosClientException(-1, "srcPath is not set");
            task.SetUploadId(Guid.NewGuid().ToString("N"));
            task.Copy(task.srcPath, server.ObjectPath(task.bucket, task.key), 200);
        }

        public void Download(COSXMLDownloadTask task)
        {
            task.Copy(server.ObjectPath(task.bucket, task.key), Path.Combine(task.localDir, task.localFileName), 200);
        }
    }
}
