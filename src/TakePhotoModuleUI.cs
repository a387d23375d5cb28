/*
 * Captures the 3D scene and the interface into separate render textures through hidden cameras
 * parented to the game's main and UI cameras. It then blends the two with a shader into one
 * texture, copies that into the static picture, sends it to Lua and writes it as a JPG to
 * photoPath. The cameras and textures are built lazily by their property getters on first use.
 * CloseTakePhotoUI destroys and releases them, and the next capture rebuilds them. Awake sets the
 * singleton; ins logs an error but still returns null when no instance has woken.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using LuaInterface;

public class TakePhotoModuleUI : MonoBehaviour
{
    private static TakePhotoModuleUI _ins;
    public static TakePhotoModuleUI ins
    {
        get
        {
            if (_ins == null)
            {
                Debug.LogError("_ins is null");
            }
            return _ins;
        }
    }
    private void Awake()
    {
        _ins = this;
    }

    [NoToLua]
    public static Texture2D picture;
    //摄像
    private Camera _sceneCamera;
    /// <summary>
    /// Copies the main camera's view settings so it sees the same picture. It clears to transparent
    /// black so pixels with no geometry have zero alpha. Because it has a target texture, it
    /// renders offscreen rather than to the screen. Reading this property also creates
    /// scenceTexture.
    /// </summary>
    private Camera sceneCamera
    {
        get
        {
            if (_sceneCamera == null)
            {
                GameObject newGo = new GameObject("sceneCamera");
                newGo.transform.SetParent(GameVars.mainCamera.transform);
                newGo.transform.localPosition = Vector3.zero;
                newGo.transform.localEulerAngles = Vector3.zero;
                newGo.transform.localScale = Vector3.one;

                _sceneCamera = newGo.AddComponent<Camera>();
                _sceneCamera.depth = -100;
                _sceneCamera.clearFlags = CameraClearFlags.SolidColor;
                _sceneCamera.backgroundColor = new Color(0, 0, 0, 0);
                _sceneCamera.cullingMask = GameVars.mainCamera.cullingMask;
                _sceneCamera.fieldOfView = GameVars.mainCamera.fieldOfView;
                _sceneCamera.allowHDR = GameVars.mainCamera.allowHDR;
                _sceneCamera.allowMSAA = GameVars.mainCamera.allowMSAA;
                _sceneCamera.nearClipPlane = GameVars.mainCamera.nearClipPlane;
                _sceneCamera.farClipPlane = GameVars.mainCamera.farClipPlane;
                _sceneCamera.orthographic = GameVars.mainCamera.orthographic;
                _sceneCamera.targetTexture = scenceTexture;
            }
            return _sceneCamera;
        }
    }
    private RenderTexture _scenceTexture;
    private RenderTexture scenceTexture
    {
        get
        {
            if (_scenceTexture == null)
            {
                // Sized from Screen when first created. A resolution change afterwards is only
                // picked up after CloseTakePhotoUI clears the field.
                _scenceTexture = new RenderTexture(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
                _scenceTexture.useMipMap = false;
            }                
            return _scenceTexture;
        }
    }

    private Camera _uiCamera;    
    private Camera uiCamera
    {
        get
        {
            if (_uiCamera == null)
            {
                GameObject newGo = new GameObject("uiCamera");
                newGo.transform.SetParent(GameVars.uiCamera.transform);
                newGo.transform.localPosition = Vector3.zero;
                newGo.transform.localEulerAngles = Vector3.zero;
                newGo.transform.localScale = Vector3.one;

                _uiCamera = newGo.AddComponent<Camera>();
                _uiCamera.depth = -99f;
                // Clears only depth, and its culling mask covers just the player-name and UI
                // layers. Its depth of -99 makes it render after the scene camera at -100.
                _uiCamera.clearFlags = CameraClearFlags.Depth;
                _uiCamera.backgroundColor = new Color(0, 0, 0, 0);
                _uiCamera.cullingMask = BattleTools.GetLayerMask(BattleTools.layer_PlayerName);
                CameraCullMask.CameraAddLayer(_uiCamera, BattleTools.layer_UI);
                _uiCamera.fieldOfView = GameVars.uiCamera.fieldOfView;
                _uiCamera.allowHDR = GameVars.uiCamera.allowHDR;
                _uiCamera.allowMSAA = GameVars.uiCamera.allowMSAA;
                _uiCamera.nearClipPlane = GameVars.uiCamera.nearClipPlane;
                _uiCamera.farClipPlane = GameVars.uiCamera.farClipPlane;
                _uiCamera.orthographic = GameVars.uiCamera.orthographic;
                _uiCamera.orthographicSize = GameVars.uiCamera.orthographicSize;
                _uiCamera.targetTexture = uiTexture;
            }
            return _uiCamera;
        }
    }
    private RenderTexture _uiTexture;
    private RenderTexture uiTexture
    {
        get
        {
            if (_uiTexture == null)
            {
                _uiTexture = new RenderTexture(Screen.width, Screen.height, 24, RenderTextureFormat.ARGB32);
                _uiTexture.useMipMap = false;
            }                
            return _uiTexture;
        }
    }

    private RenderTexture _outTexture;
    private RenderTexture outTexture
    {
        get
        {
            if (_outTexture == null)
            {
                // Needs no depth buffer, because it only receives the blit.
                _outTexture = new RenderTexture(Screen.width, Screen.height, 0, RenderTextureFormat.ARGB32);
                _outTexture.useMipMap = false;
            }                
            return _outTexture;
        }
    }

    private Material _fixMaterial;
    private Material fixMaterial
    {
        get
        {
            if (_fixMaterial == null)
            {
                var shader = ShaderManager.instance.LoadShader("GameUI/TakePhotoFixBlend","TakePhotoFixBlend");
                Debug.Log("shader : " + shader.name + " : " + shader.renderQueue);
                _fixMaterial = new Material(shader);                
            }
            // Rebinds _UITex on every access, so the material follows a uiTexture recreated after
            // CloseTakePhotoUI. Graphics.Blit supplies the scene texture as _MainTex.
            _fixMaterial.SetTexture("_UITex", uiTexture);
            return _fixMaterial;
        }
    }

    /// <summary>
    /// Evaluated once, when the type is initialised, from GameVars.localCacheAssetPath.
    /// </summary>
    public static string photoPath = System.IO.Path.Combine(GameVars.localCacheAssetPath, "game.jpg");
    
    public void OnClickTakePhoto()
    {        
        StartCoroutine(TakePhotoCoroutine());
    }

    /// <summary>
    /// Enables both cameras, waits one frame and then the end of the next frame so both targets
    /// have been rendered. It then blends, copies and disables the cameras again, so they render
    /// only around the capture.
    /// </summary>
    IEnumerator TakePhotoCoroutine()
    {
        sceneCamera.enabled = true;
        uiCamera.enabled = true;
        
        yield return null;
        yield return new WaitForEndOfFrame();//等待渲染          
        Graphics.Blit(scenceTexture, outTexture, fixMaterial);
        
        // The previous capture is destroyed here. Lua must not keep the texture it received beyond
        // the next capture or close.
        if (picture != null)
        {
            DestroyImmediate(picture);
        }
        picture = new Texture2D(outTexture.width, outTexture.height, TextureFormat.ARGB32, false);
        Graphics.CopyTexture(outTexture, picture);
        picture.ReadPixels(new Rect(0, 0, outTexture.width, outTexture.height), 0, 0);//读取像素        
        // Apply uploads the pixel data to the GPU copy of the texture before it is sent on and
        // encoded.
        picture.Apply();

        sceneCamera.enabled = false;
        uiCamera.enabled = false;

        LuaFacade.SendNotification("TAKE_PHOTO_SUCCESS", picture);
        var bytes = ImageConversion.EncodeToJPG(picture);
        
        // Writes over the same file on every capture. SaveCurPicture later reads from this path.
        System.IO.FileStream fs = System.IO.File.Open(photoPath, System.IO.FileMode.Create);
        fs.Write(bytes, 0, bytes.Length);
        fs.Flush();
        fs.Close();
    }

    /// <summary>
    /// 保存当前图片格式
    /// saveStr "jpg", "png"
    /// </summary>
    /// <param name="saveStr"></param>
    public void SaveCurPicture(string saveStr)
    {      
        PluginsBridge.BridgeControl.Instance.bridge.savePicture(photoPath, saveStr);
        LuaFacade.SendNotification("SAVE_PICTURE_SUCCESS");
    }

    /// <summary>
    /// Setting the fields to null makes every lazy getter build fresh objects on the next capture.
    /// </summary>
    public void CloseTakePhotoUI()
    {
        Debug.Log("CloseTakePhotoUI");

        if (_sceneCamera != null)
            DestroyImmediate(_sceneCamera.gameObject);
        if (_uiCamera != null)
            DestroyImmediate(_uiCamera.gameObject);
        _sceneCamera = null;
        _uiCamera = null;
        if (_uiTexture != null)
        {
            _uiTexture.Release();
            DestroyImmediate(_uiTexture);
            _uiTexture = null;
        }    
        if(_scenceTexture != null)
        {
            _scenceTexture.Release();
            DestroyImmediate(_scenceTexture);
            _scenceTexture = null;
        }
        if (_outTexture != null)
        {
            _outTexture.Release();
            DestroyImmediate(_outTexture);
            _outTexture = null;
        }
        if (picture != null)
        {
            DestroyImmediate(picture);
            picture = null;
        }
    }
}
