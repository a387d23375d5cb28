-- Where pictures are stored (QCloudManager.Init): a bucket of the COSXML stand-in, which keeps it
-- on this machine; no CDN, so pictures come back through the storage client. Settings are plain.
return { bucket = "pictures-1250000000", secretId = "local", secretKey = "local", region = "ap-local", cdnHttp = "", isEncrypt = false }
