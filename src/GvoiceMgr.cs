/*
 * Drives a GVoice engine singleton for short voice messages. Create builds the component, Start
 * fetches the engine and hooks its callbacks, and Update retries app setup and message-key
 * requests until both succeed, then polls the engine each frame. A message goes from
 * StartMsgVoiceRecord to one of the stop methods, which uploads the file. The upload callback
 * announces the file id and asks for speech-to-text, and that result arrives through another
 * callback. Playback goes PlayMsgVoice, download callback, play, play-finished callback. Results
 * go out as notifications to both LuaFacade and AppFacade. Scene sound is muted through
 * muteSceneAudio while recording or playing.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using gcloud_voice;

public class GvoiceMgr : MonoBehaviour
{
    /// <summary>
    /// Update retries both of these until they are true, and StartMsgVoiceRecord refuses to record
    /// until the message key flag is set.
    /// </summary>
    private bool m_reqInitGvoiceSucc = false;
    private bool m_reqMsgKeyApplySucc = false;

    private GVoiceRoomType m_roomType;
    private GVoiceRoleType m_role;
    /// <summary>
    /// Stays NONE until a SwitchVoiceMode_ call succeeds; StartMsgVoiceRecord records only in the
    /// REALTIME, MESSAGE or TRANSLATION types.
    /// </summary>
    private GVoiceType m_voiceType = GVoiceType.NONE;

    private IGCloudVoice m_voiceengine = null;
    /// <summary>
    /// When false, an uploaded message gets the placeholder text "..." at once instead of a
    /// speech-to-text request.
    /// </summary>
    private bool m_needTranslation = true;

    private bool m_isOnMsgRecord = false;
    /// <summary>
    /// Set by the stop methods and never cleared here; the upload callback ignores results while it
    /// is false.
    /// </summary>
    private bool m_isOnMsgRecordFinish = false;
    /// <summary>
    /// Real time, in seconds since startup, at which the current recording reaches its 20 second
    /// limit.
    /// </summary>
    private float m_msgRecordEndTime = 0;
    /// <summary>
    /// ReqInitAppInfo and ReqApplyMsgKey share this as the earliest time of their next attempt, so
    /// a successful init in one frame pushes the first key request 4 seconds later.
    /// </summary>
    private float m_lastApplyMsgKeyTime = 0;
    private float m_lastInitKeyTime = 0;
	/// <summary>
	/// Length in seconds of the last recording, sent with the upload notification.
	/// </summary>
	private float m_lastRecordTimeLength = 0;


    private string m_uploadMsgVoiceFileId = null;
    private string m_downMsgVoiceFileId = null;
    private string m_msgVoicePlayFileId = null;

    /// <summary>
    /// Set in InitGvoiceEngine; every recording and every download reuses the same file,
    /// overwriting the previous one.
    /// </summary>
    private string m_recordpath = null;
    private string m_downloadpath = null;

	/// <summary>
	/// Holds an empty string, not null, once playback finishes.
	/// </summary>
	private string m_curPlayVoiceId = null;

	public string CurPlayVoiceId
	{
		get {
			return m_curPlayVoiceId;
		}
	}

    /// <summary>
    /// In milliseconds; the code divides it by 1000 with integer division, giving 20 seconds.
    /// </summary>
    private const int MSG_VOICE_RECORD_MAX_LENGTH = 20 * 1000;   // 20 S
    /// <summary>
    /// Seconds between retries of app setup and message key requests.
    /// </summary>
    private const float APPLY_MSG_KEY_TIME_STRIDE_SEC = 4.0f;

	/// <summary>
	/// Stays -1 unless the last stop came from StopMsgVoiceRecordByHomeLua; sent as the third item
	/// of MSG_VOICE_UPLOAD_SUCC.
	/// </summary>
	private int m_chat_channel = -1;
	private GVoiceSourceType sourceType = GVoiceSourceType.CHANNEL_CHAT;

	public bool muteSceneAudio
	{
		get{
			return _isMuteSceneAudio;
		}
		// Only a real change acts. Switching on saves the SoundManager audio and scene mute flags
		// and mutes both; switching off puts the saved flags back. A second true in a row
		// therefore cannot overwrite the saved values with the muted ones.
		set {
			if (_isMuteSceneAudio != value) {
				_isMuteSceneAudio = value;
				if (_isMuteSceneAudio) {
					_oldAudioMute = SoundManager.ins.audioMute;
					_oldSceneMute = SoundManager.ins.sceneMute;
					SoundManager.ins.audioMute = true;
					SoundManager.ins.sceneMute = true;
				} else {
					SoundManager.ins.audioMute = _oldAudioMute;
					SoundManager.ins.sceneMute = _oldSceneMute;
				}
			}
		}
	}

	private float _volum = 1;
	public float volum{
		get{
			return this._volum;
		}
		// Clamps to 0..1, stores that, and gives the engine the value scaled by 150 and rounded:
		// 0.5 gives 75, 1.3 clamps to 1 and gives 150, -0.2 gives 0. The clamped 0..1 value, not
		// the scaled one, is saved to LocalPrefs.
		set{
			this._volum = value;
			this._volum = Mathf.Max (this._volum, 0);
			this._volum = Mathf.Min (this._volum, 1);
			float tmpVolum = this._volum;
			tmpVolum = this._volum * 150;
			if (m_voiceengine != null) {
				m_voiceengine.SetSpeakerVolume (Mathf.RoundToInt(tmpVolum));
			}
			LocalPrefs.SetFloat("GameQuality_GVoice_Speaker", this._volum);
		}
    }

    public bool IsOnMsgRecord
    {
        get { return m_isOnMsgRecord; }
    }

    public bool IsOnMsgRecordFinish
    {
        get { return m_isOnMsgRecordFinish; }
    }

	private int m_times = 0;

	/// <summary>
	/// Only the download callback reads _mute, where it stops downloaded messages from being
	/// played; recording ignores it.
	/// </summary>
	private bool _mute = false;
	/// <summary>
	/// Sound flags saved by muteSceneAudio while it is on.
	/// </summary>
	private bool _oldAudioMute = false;
	private bool _oldSceneMute = false;
	public bool mute{
		get{
			return this._mute;
		}
		set{
			this._mute = value;
		}
	}

	private bool _isMuteSceneAudio = false;


	public bool NeedTranslation
	{
		get {
			return m_needTranslation;
		}
		set {
			m_needTranslation = value;
		}
	}
	/// <summary>
	/// Needs m_voiceengine already set; each call subscribes the handlers again, so a second call
	/// would attach every handler twice.
	/// </summary>
	private void InitGvoiceEngine()
    {
        //init.
        m_isOnMsgRecord = false;
        m_voiceType = GVoiceType.NONE;

        //events.
        m_voiceengine.OnApplyMessageKeyComplete += (GCloudVoiceCompleteCode code) =>
        {
            // Second route to key success besides the return code checked in ReqApplyMsgKey.
            if (code == GCloudVoiceCompleteCode.GV_ON_APPLYKEY_COMPLETE)
                m_reqMsgKeyApplySucc = true;
        };
        m_voiceengine.OnUploadReccordFileComplete += (GCloudVoiceCompleteCode code, string filepath, string fileid) =>
        {
            // Ignores uploads unless a recording was finished through a stop method.
            if (m_isOnMsgRecordFinish == false || m_voiceengine == null) return;

            if (code == GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE)
            {
                m_uploadMsgVoiceFileId = fileid;
                // Payload order: file id, recording length in seconds, chat channel.
                object[] tmp = new object[] { m_uploadMsgVoiceFileId, m_lastRecordTimeLength, m_chat_channel };

				// Both source types announce the upload and then either request speech-to-text or
				// send the "..." text. If the request call itself fails, only a log line is
				// written and no text notification follows.
				if (sourceType == GVoiceSourceType.CHANNEL_CHAT) {
					LuaFacade.SendNotification (("MSG_VOICE_UPLOAD_SUCC"), tmp);
					AppFacade.instance.SendNotification ("MSG_VOICE_UPLOAD_SUCC", tmp);
					if (m_needTranslation) {
						// The text arrives later through OnStreamSpeechToText, keyed by the same
						// file id.
						int common_ret = m_voiceengine.SpeechToText (m_uploadMsgVoiceFileId, 0, 6000);
						if (common_ret != (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC) {
							Debug.LogErrorFormat ("GvoiceMgr GCloudVoiceErr with code : " + common_ret.ToString ());
						}
					} else {
						object[] tmp1 = new object[] { m_uploadMsgVoiceFileId, "..." };
						LuaFacade.SendNotification ("MSG_VOICE_TRANSLATE_TEXT", tmp1);
						AppFacade.instance.SendNotification ("MSG_VOICE_TRANSLATE_TEXT", tmp1);
					}
				} else {
					LuaFacade.SendNotification (("MSG_VOICE_UPLOAD_SUCC"), tmp);
					AppFacade.instance.SendNotification ("MSG_VOICE_UPLOAD_SUCC", tmp);
					if (m_needTranslation) {
						int common_ret = m_voiceengine.SpeechToText (m_uploadMsgVoiceFileId, 0, 6000);
						if (common_ret != (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC) {
							Debug.LogErrorFormat ("GvoiceMgr GCloudVoiceErr2 with code : " + common_ret.ToString ());
						}
					} else {
						object[] tmp1 = new object[] { m_uploadMsgVoiceFileId, "..." };
						LuaFacade.SendNotification ("MSG_VOICE_TRANSLATE_TEXT", tmp1);
						AppFacade.instance.SendNotification ("MSG_VOICE_TRANSLATE_TEXT", tmp1);
					}
				}
            }
            else
            {
                ShowErrorTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_UPLOAD_VOICE_FAIL_INFO"));
            }
        };
        m_voiceengine.OnDownloadRecordFileComplete += (GCloudVoiceCompleteCode code, string filepath, string fileid) =>
        {
            if (code == GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE)
        {
				// When muted, the downloaded file is neither played nor announced.
				if (_mute) {
					muteSceneAudio = false;
					return;
				}

                // Always plays the fixed download path, so only the most recent download can be
                // played.
                int common_ret = m_voiceengine.PlayRecordedFile(m_downloadpath);
                if (common_ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
                {
                    m_downMsgVoiceFileId = fileid;
					m_curPlayVoiceId = fileid;
                    // Both payload items hold the same downloaded file id.
                    object[] tmp = new object[] { m_downMsgVoiceFileId, m_curPlayVoiceId};
                    AppFacade.instance.SendNotification("MSG_VOICE_PLAY", tmp);
                    LuaFacade.SendNotification("MSG_VOICE_PLAY", tmp);
                }
                if (common_ret != (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
                    muteSceneAudio = false;
                CheckAndShowVoiceErrorTip(common_ret);
            }
            else
            {
                muteSceneAudio = false;
                ShowErrorTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_DOWNLOAD_VOICE_FAIL_INFO"));
            }
        };
        m_voiceengine.OnPlayRecordFilComplete += (GCloudVoiceCompleteCode code, string filepath) =>
        {
            if (code == GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE)
            {
                // Clears the current id and lifts the scene mute taken by PlayMsgVoice before
                // announcing the finish.
                m_downMsgVoiceFileId = string.Empty;
				m_curPlayVoiceId = string.Empty;
				muteSceneAudio = false;
                m_voiceengine.StopPlayFile();
				LuaFacade.SendNotification ("MSG_VOICE_PLAY_FINISH");
				AppFacade.instance.SendNotification ("MSG_VOICE_PLAY_FINISH");
            }
            else
            {
                muteSceneAudio = false;
                ShowErrorTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_PLAY_VOICE_FAIL_INFO"));
            }
        };

        //语音转文字
        m_voiceengine.OnStreamSpeechToText += (GCloudVoiceCompleteCode code, int error, string result, string fileID) =>
        {
            if (GCloudVoiceCompleteCode.GV_ON_STT_SUCC == code)
            {
                //转换语音成功的回调
                object[] tmp = new object[] { fileID, result };
                LuaFacade.SendNotification("MSG_VOICE_TRANSLATE_TEXT", tmp);
                AppFacade.instance.SendNotification("MSG_VOICE_TRANSLATE_TEXT", tmp);
            }
            else
            {
                //转换语音文字失败的回调
                Debug.LogWarning("Speech to text fail.\tError code is: " + code + ".");
                // Failures still send MSG_VOICE_TRANSLATE_TEXT, with "..." as text, so a listener
                // waiting on a file id that reached this callback always gets an answer.
                object[] tmp = new object[] { fileID, "..." };
                LuaFacade.SendNotification("MSG_VOICE_TRANSLATE_TEXT", tmp);
                AppFacade.instance.SendNotification("MSG_VOICE_TRANSLATE_TEXT", tmp);
            }
        };

        // record path
        {
            m_recordpath = Application.persistentDataPath + "/recording.dat";
            m_downloadpath = Application.persistentDataPath + "/download.dat";
        }

    }

    private static GvoiceMgr _ins = null;
    public static GvoiceMgr ins
    {
        get { return _ins; }
    }

    /// <summary>
    /// Does nothing if an instance exists; otherwise it makes a GameObject under the common object
    /// and adds the component, whose Start then fetches the engine.
    /// </summary>
    public static void Create()
    {
        if (_ins != null)
            return;
    
        GameObject ins = new GameObject("GvoiceMgr");
        ins.transform.parent = GameVars.getCommonObj().transform;
        _ins = ins.AddComponent<GvoiceMgr>();

        _ins.m_reqInitGvoiceSucc = false;
        _ins.m_reqMsgKeyApplySucc = false;
    }

    // Use this for initialization
    void Start () {
		// The volum setter runs before m_voiceengine is assigned, so here it only clamps and
		// stores the saved volume, which defaults to 0.5.
		volum = LocalPrefs.GetFloat("GameQuality_GVoice_Speaker", 0.5f);
		mute = LocalPrefs.GetInt("GameQuality_GVoice", 0) == 1;

		m_voiceengine = GCloudVoice.GetEngine();

        // Must follow GetEngine because it subscribes to the engine's events.
        InitGvoiceEngine();
	}

    // Update is called once per frame
    void Update()
    {
        // Until Start has fetched the engine, nothing is requested or polled.
        if (m_voiceengine == null)
            return;
        
        ReqInitAppInfo();
        ReqApplyMsgKey();

        // 轮询，派发相应回调消息【Poll需要每隔200ms去轮询】
        m_voiceengine.Poll();

        // Sends MSG_VOICE_RECORD_TIME_OUT every frame once the limit passes, until a stop or break
        // clears m_isOnMsgRecord; the recording itself is not stopped here.
        if (m_isOnMsgRecord == true)
        {
            if (Time.realtimeSinceStartup >= m_msgRecordEndTime)
            {
                LuaFacade.SendNotification("MSG_VOICE_RECORD_TIME_OUT");
                AppFacade.instance.SendNotification("MSG_VOICE_RECORD_TIME_OUT");
            }
        }
    }

    /// <summary>
    /// Pauses the engine when the app goes to the background and resumes it on return, showing a
    /// tip for any failing code.
    /// </summary>
    public void OnApplicationPause(bool pauseStatus)
    {
        if (m_voiceengine == null)
            return;

        int retCode;
        if (pauseStatus)
        {
            retCode = m_voiceengine.Pause();
            CheckAndShowVoiceErrorTip(retCode);
        }
        else
        {
            retCode = m_voiceengine.Resume();
            CheckAndShowVoiceErrorTip(retCode);
        }
    }

    /// <summary>
    /// Retries every 4 seconds until it marks init done. Each attempt sets app info, initializes
    /// the engine, switches to RSTT mode and sets the flag.
    /// </summary>
    void ReqInitAppInfo()
    {
        if (m_reqInitGvoiceSucc) return;
        if (Time.realtimeSinceStartup >= m_lastApplyMsgKeyTime) // delay msgkey.
        {
            m_lastApplyMsgKeyTime = Time.realtimeSinceStartup + APPLY_MSG_KEY_TIME_STRIDE_SEC;
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // The open id is the whole seconds since the Unix epoch, so each attempt uses a new
            // id.
            String openid = Convert.ToInt64(ts.TotalSeconds).ToString();
            // send notify.
            int ret = m_voiceengine.SetAppInfo(APP_ID, APP_KEY, openid);
            // A failure returns early only while m_times is 0. The first failure raises it to 1,
            // after which failing codes from SetAppInfo and Init no longer stop the method, and it
            // goes on to mark init done.
            if (ret != 0 && m_times <= 0)
            {
                Debug.LogError("GvoiceMgr 申请语音信息失败！ret: " + ret.ToString());
				m_times = m_times + 1;
                return;
            }

			ret = m_voiceengine.Init();
			if (ret != 0 && m_times <= 0) {
				Debug.LogError("GvoiceMgr 初始化语音信息失败！ret: " + ret.ToString());
                m_times = m_times + 1;
                return;
            }

            m_voiceengine.invoke(9004, 0, 0, null);

            m_voiceengine.Poll();

            // Sets the TRANSLATION type, which StartMsgVoiceRecord needs before it records.
            SwitchVoiceMode_Message();

			m_reqInitGvoiceSucc = true;

		}
    }

    public static string APP_ID = "YOUR_GVOICE_APP_ID";
    public static string APP_KEY = "YOUR_GVOICE_APP_KEY";

    /// <summary>
    /// Runs from the first frame, but ReqInitAppInfo moves the shared timer 4 seconds ahead before
    /// this is reached, so the first key request comes one stride after setup. Each failure shows a
    /// tip and waits another 4 seconds.
    /// </summary>
    void ReqApplyMsgKey()
    {
        if (m_reqMsgKeyApplySucc) return;
        if (Time.realtimeSinceStartup >= m_lastApplyMsgKeyTime)
        {
            // Passes 60 * 100 = 6000 to the engine.
            int ret = m_voiceengine.ApplyMessageKey(60 * 100);
            if( ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC )
                m_reqMsgKeyApplySucc = true;
            else
                ShowErrorTip("ReqApplyMsgKey Error : "+ret);
            m_lastApplyMsgKeyTime = Time.realtimeSinceStartup + APPLY_MSG_KEY_TIME_STRIDE_SEC;
        }
    }

    /// <summary>
    /// Sets the engine's RealTime mode; m_voiceType changes only on success, so a failed switch
    /// keeps the previous type.
    /// </summary>
    public void SwitchVoiceMode_TeamRealTime()
    {
        if (m_voiceengine == null)
            return;

        int ret = m_voiceengine.SetMode( GCloudVoiceMode.RealTime );
        if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            m_voiceType = GVoiceType.REALTIME;
        }

        CheckAndShowVoiceErrorTip(ret);
    }

    /// <summary>
    /// Sets the Messages mode and the MESSAGE type, again only on success.
    /// </summary>
    public void SwitchVoiceMode_NationRealTime()
    {
        if (m_voiceengine == null)
            return;

        int ret = m_voiceengine.SetMode(GCloudVoiceMode.Messages);
        if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            m_voiceType = GVoiceType.MESSAGE;
        }

        CheckAndShowVoiceErrorTip(ret);
    }

    /// <summary>
    /// Sets the RSTT mode and the TRANSLATION type; ReqInitAppInfo calls this during setup.
    /// </summary>
    public void SwitchVoiceMode_Message()
    {
        if (m_voiceengine == null)
            return;

        int ret = m_voiceengine.SetMode(GCloudVoiceMode.RSTT);
        if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            m_voiceType = GVoiceType.TRANSLATION;
        }

        CheckAndShowVoiceErrorTip(ret);
    }

    public void StartMsgVoiceRecord()
    {
        if (m_voiceengine == null)
            return;

        if (m_reqMsgKeyApplySucc == false)
        {
            ShowErrorTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_INIT_VOICE_ERROR_INFO"));
            return;
        }

        // Scene sound is muted before the type check and before the engine answers.
        muteSceneAudio = true;
        if (m_voiceType == GVoiceType.TRANSLATION || m_voiceType == GVoiceType.MESSAGE || m_voiceType == GVoiceType.REALTIME)
        {
            int ret = m_voiceengine.StartRecording(m_recordpath);
            // These two codes stop the engine's recording without marking a recording in progress.
            if(ret == (int)GCloudVoiceErr.GCLOUD_VOICE_TIPFAFAST)
            {
                ShowErrorTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_RECORD_VOICE_ERROR_INFO"));
                m_voiceengine.StopRecording();
            }
            else if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_APPID_NOT_EXIST)
            {
                m_voiceengine.StopRecording();
            }
            else
            {
                // Every other code, errors included, marks the recording active and opens the time
                // window. Only success shows the tip and sends MSG_RECORD_START; the rest go to
                // the error tip.
                m_isOnMsgRecord = true;
                // 20000 / 1000 is integer division giving 20, so a recording started at 100 s ends
                // its window at 120 s.
                m_msgRecordEndTime = Time.realtimeSinceStartup + (MSG_VOICE_RECORD_MAX_LENGTH / 1000);

                if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
                {
					ShowSuccTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_RECORDING_VOICE_INFO"));
					AppFacade.instance.SendNotification("MSG_RECORD_START");
					LuaFacade.SendNotification("MSG_RECORD_START");
                }
                CheckAndShowVoiceErrorTip(ret);
            }
        }
    }

    public void StopMsgVoiceRecord(GVoiceSourceType type)
    {
		// Sound is restored and the length worked out before the recording check, so both change
		// even when nothing was recording.
		muteSceneAudio = false;
		// Equals now minus the start time: started at 100 s (end time 120) and stopped at 107
		// gives 107 + 20 - 120 = 7 seconds.
		m_lastRecordTimeLength = Time.realtimeSinceStartup + (MSG_VOICE_RECORD_MAX_LENGTH / 1000) - m_msgRecordEndTime;
		m_chat_channel = -1;
		if (m_isOnMsgRecord == false || m_voiceengine == null)
            return;

		// Chooses which branch the upload callback takes.
		sourceType = type;
        Debug.LogFormat("录音结束");
        ShowSuccTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_RECORD_VOICE_OVER_INFO"));

        m_isOnMsgRecord = false;
        // Set before StopRecording so the upload callback accepts the result.
        m_isOnMsgRecordFinish = true;
        int ret = m_voiceengine.StopRecording();
        if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            ShowSuccTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_RECORD_VOICE_SEND_INFO"));
			// Uploads the fixed recording path, passing 60000 to the engine; the file id arrives
			// in OnUploadReccordFileComplete.
			ret = m_voiceengine.UploadRecordedFile(m_recordpath, 60000);
			CheckAndShowVoiceErrorTip (ret);
        }
        else
        {
			
			CheckAndShowVoiceErrorTip(ret);
        }
    }

	/// <summary>
	/// Same steps as StopMsgVoiceRecord, but it keeps the given channel for the upload notification
	/// and leaves sourceType as last set.
	/// </summary>
	public void StopMsgVoiceRecordByHomeLua(int channel)
	{
		muteSceneAudio = false;
		m_lastRecordTimeLength = Time.realtimeSinceStartup + (MSG_VOICE_RECORD_MAX_LENGTH / 1000) - m_msgRecordEndTime;
		m_chat_channel = channel;
		if (m_isOnMsgRecord == false || m_voiceengine == null)
			return;

		Debug.LogFormat("录音结束");
		ShowSuccTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_RECORD_VOICE_OVER_INFO"));

		m_isOnMsgRecord = false;
		m_isOnMsgRecordFinish = true;
		int ret = m_voiceengine.StopRecording();
		if (ret == (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
		{
			ShowSuccTip(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_RECORD_VOICE_SEND_INFO"));
			ret = m_voiceengine.UploadRecordedFile(m_recordpath, 60000);
			CheckAndShowVoiceErrorTip (ret);
		}
		else
		{
			CheckAndShowVoiceErrorTip(ret);
		}
	}


    /// <summary>
    /// Drops the recording without uploading; m_isOnMsgRecordFinish is left as it was.
    /// </summary>
    public void BreakMsgVoiceRecord()
    {
        if (m_isOnMsgRecord == false || m_voiceengine == null)
            return;

		muteSceneAudio = false;
        m_isOnMsgRecord = false;
        m_voiceengine.StopRecording();
    }


    /// <summary>
    /// Only starts a download into the fixed download path; playback and MSG_VOICE_PLAY follow in
    /// OnDownloadRecordFileComplete. Scene sound stays muted until playback finishes, fails or is
    /// skipped, or StopPlayMsgVoice runs.
    /// </summary>
    public void PlayMsgVoice(string fileId)
    {
        if (m_voiceengine == null)
            return;
		muteSceneAudio = true;
        m_msgVoicePlayFileId = fileId;
        int ret = m_voiceengine.DownloadRecordedFile(fileId, m_downloadpath, 60000);
        CheckAndShowVoiceErrorTip(ret);
    }


    /// <summary>
    /// Sends MSG_VOICE_PLAY_FINISH whether or not the engine stop succeeds.
    /// </summary>
    public void StopPlayMsgVoice()
    {
        if (m_voiceengine == null)
            return;
		muteSceneAudio = false;
        int ret = m_voiceengine.StopPlayFile();
		LuaFacade.SendNotification ("MSG_VOICE_PLAY_FINISH");
		AppFacade.instance.SendNotification ("MSG_VOICE_PLAY_FINISH");
        CheckAndShowVoiceErrorTip(ret);
    }

	private bool needMicroPower = true;
	private bool _gvoicePermision = false;
	private List<string> _gvoicePermisions = new List<string>{"android.permission.RECORD_AUDIO"};

    /// <summary>
    /// Returns 0 while no engine exists.
    /// </summary>
    public int GetMicLevel()
    {
        if (m_voiceengine == null)
            return 0;

		return m_voiceengine.GetMicLevel ();
    }

    /// <summary>
    /// Any non-success code shows the check-error text, filled in by GetErrorTips.
    /// </summary>
    private void CheckAndShowVoiceErrorTip(int ret)
    {
        if (ret != (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            ShowErrorTip(string.Format(LuaConfigHelp.GetUIText("UI_TEXT_VOICE_CHECK_ERROR_VOICE_INFO"), GetErrorTips((GCloudVoiceErr)ret)));
        }
    }

    /// <summary>
    /// Only the upload error has its own text; every other code fills the tip with an empty string.
    /// </summary>
    private string GetErrorTips(GCloudVoiceErr ret)
    {
        if (ret == GCloudVoiceErr.GCLOUD_VOICE_UPLOADFILE_ERR)
        {
            return LuaConfigHelp.GetUIText("UI_TEXT_VOICE_UPLOAD_ERROR_VOICE_INFO");
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Marks fileId as playing for three seconds of scaled game time and then clears it, without
    /// touching the engine.
    /// </summary>
    private IEnumerator SimulatorPlayVoice(string fileId)
    {
        m_msgVoicePlayFileId = fileId;

        m_curPlayVoiceId =fileId;

        yield return new WaitForSeconds(3.0f);

        m_curPlayVoiceId = string.Empty;
    }

    private void ShowSuccTip(string tip)
    {
		PopUpCenter.LuaChatTipUtilShowSysPopTip(tip);
    }

    /// <summary>
    /// Shows the same popup as ShowSuccTip and also logs the text as an error.
    /// </summary>
    private void ShowErrorTip(string tip)
    {
		PopUpCenter.LuaChatTipUtilShowSysPopTip (tip);
        Debug.LogError("GVoiceMgr Error : " + tip);
    }
}
