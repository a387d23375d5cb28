/*
 * Keeps one post-processing volume per map and applies two saved switches to it: the camera's
 * PostProcessLayer and the volume's Bloom override. CreateVolume either instantiates the map's
 * prefab from a shared bundle or adopts a volume already in the scene, then calls UpdateState.
 */
using System;
using UnityEngine;
using LuaInterface;
using UnityEngine.Rendering.PostProcessing;

public class PostProcessVolumeManager
{
    private static PostProcessVolumeManager _ins;
    public static PostProcessVolumeManager ins
    {
        get {
            if (_ins == null)
            {
                _ins = new PostProcessVolumeManager();
            }
            return _ins;
        }
    }
    private static readonly string VolumeAssetBundleName = "MapPost/PostProcessVolume.unity3d";
    
    private PostProcessLayer _cameraLayer;
    /// <summary>
    /// Looked up on first use and again whenever the cached layer is null, which for a Unity object
    /// includes after it was destroyed.
    /// </summary>
    private PostProcessLayer cameraLayer
    {
        get
        {
            if (_cameraLayer == null)
            {
                _cameraLayer = GameVars.mainCamera.GetComponent<PostProcessLayer>();
            }
            return _cameraLayer;
        }
    }

    private GameObject volumeObj;
    /// <summary>
    /// True only when volumeObj was instantiated here; a volume adopted from the scene is never
    /// destroyed by this class.
    /// </summary>
    private bool _needDestroy;

    private bool _enableVolume = true;
    private bool _enableBloom = true;

    public bool enableVolume
    {
        get { return _enableVolume; }
        set {
            _enableVolume = value;
            UpdateState();
        }
    }

    public bool enableBloom
    {
        get { return _enableBloom; }
        set
        {
            _enableBloom = value;
            UpdateState();
        }
    }

    private void UpdateState()
    {
        // Without a volume the flags are only stored; CreateVolume applies them through its own
        // UpdateState call.
        if (volumeObj == null)
            return;

        if (GameVars.mainCamera != null && cameraLayer != null)
        {
            cameraLayer.enabled = _enableVolume;
        }

        var volume = volumeObj.GetComponent<PostProcessVolume>();
        if (volume == null)
            return;

        var bloom = volume.profile.GetSetting<Bloom>();
        if (bloom == null)
            return ;

        bloom.enabled.value = _enableBloom;
    }
    
    public void CreateVolume(string mapName)
    {
        // Destroying the owned copy before FindObjectOfType keeps the search from returning it as
        // the scene volume.
        if (volumeObj != null && _needDestroy)
        {
            UnityEngine.Object.DestroyImmediate(volumeObj);
        }
        var tempVolume = UnityEngine.Object.FindObjectOfType<PostProcessVolume>();

        // The prefab is looked up by map name, e.g. map "city" loads "city.prefab" from the volume
        // bundle.
        string file = mapName + ".prefab";
        var obj = AssetsManager.LoadPrefabFromBundle(VolumeAssetBundleName, file);

        if (obj != null)
        {
            // The found scene volume's GameObject is removed, and the prefab copy takes its place.
            if (tempVolume != null)
            {
                UnityEngine.Object.DestroyImmediate(tempVolume.gameObject);
            }

            volumeObj = UnityEngine.Object.Instantiate(obj as GameObject);
            _needDestroy = true;
        }
        else
        {
            if (tempVolume != null)
            {
                volumeObj = tempVolume.gameObject;
            }
            else
            {
                volumeObj = null;
            }
            _needDestroy = false;
        }

        UpdateState();
    }

    public void Clear()
    {
        // After this, Unity's null check makes volumeObj compare equal to null, so UpdateState
        // returns early until the next CreateVolume.
        if (volumeObj != null && _needDestroy)
        {
            UnityEngine.Object.DestroyImmediate(volumeObj);
        }
    }

}
