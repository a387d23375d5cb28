// Stands in for the GCloud voice SDK (gcloud_voice): a local engine that keeps voice messages in memory and answers through Poll.
using System;
using System.Collections.Generic;
using System.IO;

namespace gcloud_voice
{
    public enum GCloudVoiceErr
    {
        GCLOUD_VOICE_SUCC = 0,
        GCLOUD_VOICE_NEED_INIT = 0x1001,
        GCLOUD_VOICE_APPID_NOT_EXIST = 0x1002,
        GCLOUD_VOICE_TIPFAFAST = 0x3001,
        GCLOUD_VOICE_RECORDING_ERR = 0x3002,
        GCLOUD_VOICE_PATH_ACCESS_ERR = 0x3003,
        GCLOUD_VOICE_UPLOADFILE_ERR = 0x3004,
    }

    public enum GCloudVoiceCompleteCode
    {
        GV_ON_APPLYKEY_COMPLETE = 1,
        GV_ON_UPLOAD_RECORD_DONE = 2,
        GV_ON_DOWNLOAD_RECORD_DONE = 4,
        GV_ON_DOWNLOAD_RECORD_ERROR = 5,
        GV_ON_PLAYFILE_DONE = 6,
        GV_ON_STT_SUCC = 7,
        GV_ON_STT_ERROR = 8,
    }

    public enum GCloudVoiceMode { RealTime = 0, Messages = 1, RSTT = 2 }

    public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
    public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
    public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
    public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filepath);
    public delegate void StreamSpeechToTextHandler(GCloudVoiceCompleteCode code, int error, string result, string fileID);

    public interface IGCloudVoice
    {
        event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        event StreamSpeechToTextHandler OnStreamSpeechToText;
        int SetAppInfo(string appID, string appKey, string openID);
        int Init();
        int Poll();
        int Pause();
        int Resume();
        int SetMode(GCloudVoiceMode mode);
        int invoke(int nCmd, int nParam1, int nParam2, int[] output);
        int ApplyMessageKey(int msTimeout);
        int SetSpeakerVolume(int vol);
        int GetMicLevel();
        int StartRecording(string filePath);
        int StopRecording();
        int UploadRecordedFile(string filePath, int msTimeout);
        int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
        int PlayRecordedFile(string downloadFilePath);
        int StopPlayFile();
        int SpeechToText(string fileID, int language, int msTimeout);
    }

    public class GCloudVoice
    {
        static IGCloudVoice engine;
        public static IGCloudVoice GetEngine()
        {
            if (engine == null) engine = new GCloudVoiceEngine();
            return engine;
        }
    }

    /// <summary>
    /// No microphone or speaker: a recording is the file StartRecording creates, an upload keeps its
    /// bytes under a new file id, and every answer waits in a queue until Poll hands it out.
    /// </summary>
    public class GCloudVoiceEngine : IGCloudVoice
    {
        public event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public event StreamSpeechToTextHandler OnStreamSpeechToText;

        public string appID;
        public bool inited, paused;
        public string recordingPath, playingPath;
        /// <summary>Uploaded messages by file id: what the service was asked to keep.</summary>
        public readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        readonly Queue<Action> pending = new Queue<Action>();
        int nextFileId;

        public int SetAppInfo(string appID, string appKey, string openID)
        {
            this.appID = appID;
            return 0;
        }

        public int Init()
        {
            if (string.IsNullOrEmpty(appID)) return (int)GCloudVoiceErr.GCLOUD_VOICE_APPID_NOT_EXIST;
            inited = true;
            return 0;
        }

        public int Poll()
        {
            while (!paused && pending.Count > 0) pending.Dequeue()();
            return 0;
        }

        public int Pause() { paused = true; return 0; }
        public int Resume() { paused = false; return 0; }
        /// <summary>
        /// The command, its parameters and the output array are all ignored. The result only tells
        /// whether Init has run.
        /// </summary>
        public int invoke(int nCmd, int nParam1, int nParam2, int[] output) { return inited ? 0 : (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT; }
        public int SetSpeakerVolume(int vol) { return 0; }
        /// <summary>
        /// With no microphone the level is always 0.
        /// </summary>
        public int GetMicLevel() { return 0; }

        public int SetMode(GCloudVoiceMode mode)
        {
            if (!inited) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
            return 0;
        }

        public int ApplyMessageKey(int msTimeout)
        {
            if (!inited) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
            // The timeout is ignored, and no server is asked: the key is granted on the next Poll.
            pending.Enqueue(() => OnApplyMessageKeyComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_APPLYKEY_COMPLETE));
            return 0;
        }

        public int StartRecording(string filePath)
        {
            if (!inited) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
            if (recordingPath != null) return (int)GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR;
            File.WriteAllBytes(filePath, new byte[0]);
            recordingPath = filePath;
            return 0;
        }

        public int StopRecording()
        {
            if (recordingPath == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR;
            recordingPath = null;
            return 0;
        }

        public int UploadRecordedFile(string filePath, int msTimeout)
        {
            if (!inited) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
            if (!File.Exists(filePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
            // File ids come from a local counter, so they run voice1, voice2 and so on, and they
            // last only as long as this engine. The bytes are read at upload time, so the stored
            // message is whatever the file held then.
            string id = "voice" + (++nextFileId);
            files[id] = File.ReadAllBytes(filePath);
            pending.Enqueue(() => OnUploadReccordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filePath, id));
            return 0;
        }

        public int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout)
        {
            if (!inited) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
            byte[] data;
            if (fileID == null || !files.TryGetValue(fileID, out data))
            {
                pending.Enqueue(() => OnDownloadRecordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_ERROR, downloadFilePath, fileID));
                return 0;
            }
            File.WriteAllBytes(downloadFilePath, data);
            pending.Enqueue(() => OnDownloadRecordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE, downloadFilePath, fileID));
            return 0;
        }

        public int PlayRecordedFile(string downloadFilePath)
        {
            if (!File.Exists(downloadFilePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
            // Nothing is heard. The done callback comes on the next Poll, unless StopPlayFile or a
            // newer play has replaced playingPath before then; in that case no callback comes.
            playingPath = downloadFilePath;
            pending.Enqueue(() =>
            {
                if (playingPath != downloadFilePath) return;
                playingPath = null;
                OnPlayRecordFilComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath);
            });
            return 0;
        }

        public int StopPlayFile()
        {
            playingPath = null;
            return 0;
        }

        /// <summary>Nothing is heard in a silent recording, so a known file gives empty text.</summary>
        public int SpeechToText(string fileID, int language, int msTimeout)
        {
            if (!inited) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_INIT;
            bool known = fileID != null && files.ContainsKey(fileID);
            pending.Enqueue(() => OnStreamSpeechToText?.Invoke(known ? GCloudVoiceCompleteCode.GV_ON_STT_SUCC : GCloudVoiceCompleteCode.GV_ON_STT_ERROR, 0, "", fileID));
            return 0;
        }
    }
}
