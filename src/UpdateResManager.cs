/*
 * Shows a text label and disposes of itself, and can read the version list. Start fires onComplete
 * and then destroys this GameObject, so the callback must be set before the first frame. Run adds
 * a 32-point Text showing a localized string. CheckVersion asks GameVars.loader for Version.txt.
 * LoadVersionFileDone then deserializes it as a protobuf DB_VersionInfo, releases the loader's
 * copy and logs each file's name, md5 and size.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using ConfigData;
public class UpdateResManager : MonoBehaviour
{
    public string luaFile;

    static string versionFileName = "Version.txt";
    public System.Action onComplete;

    void Start()
    {
        this.onComplete.Invoke();

        GameObject.Destroy(gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Run()
    {
        gameObject.transform.position = new Vector3(0.5f, 0.5f, 0);
        gameObject.AddComponent<Text>();
        GetComponent<Text>().fontSize = 32;
        GetComponent<Text>().text = LocalGameConfig.GetValue("updateResManagerLabel");
    }
    void CheckVersion()
    {
        GameVars.loader.Load(versionFileName, LoadVersionFileDone, null);
    }
    void LoadVersionFileDone()
    {
        byte[] bytes = GameVars.loader.GetData_Obj<byte[]>(versionFileName);
        MemoryStream msMemoryStream = new MemoryStream();
        msMemoryStream.Write(bytes, 0, bytes.Length);
        // Rewind after writing, because Deserialize reads from the current position and Write left
        // it at the end.
        msMemoryStream.Position = 0;
        Debug.Log(bytes.Length);
        ConfigData.DB_VersionInfo editorMessage = ProtoBuf.Serializer.Deserialize<ConfigData.DB_VersionInfo>(msMemoryStream);
        GameVars.loader.DisposeData(versionFileName);
        msMemoryStream.Dispose();
        Debug.Log(editorMessage.versionId + "\t" + editorMessage.dataList.Count);
        for (int i = 0; i < editorMessage.dataList.Count; i++)
        {
            ConfigData.DB_VersionFileInfo info = editorMessage.dataList[i];
            Debug.Log(info.name + "\t" + info.md5 + "\t" + info.size);
        }
    }
}
