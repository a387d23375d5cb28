/*
 * Keeps one of each image effect component on a camera. instance and uiInstance lazily add a
 * manager to the main and UI cameras. GetEffect finds or adds an effect component, caches it by
 * type and tries to enable it the first time. The static methods set global shader colours that
 * any shader can read.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class ImageEffectManager : MonoBehaviour
{
    // 管理所有的特效
    private Dictionary<Type, BaseImageEffect> dicAllEffect
        = new Dictionary<Type, BaseImageEffect>();

    // Use this for initialization
    private static ImageEffectManager _instance;
    public static ImageEffectManager instance
    {
        get
        {
            if (_instance == null)
                _instance = GameVars.mainCamera.gameObject.AddComponent<ImageEffectManager>();
            return _instance;
        }
    }

    private static ImageEffectManager _uiInstance;
    public static ImageEffectManager uiInstance{
        get {
            if (_uiInstance == null) {
                ImageEffectManager main = _instance;
                _uiInstance = GameVars.uiCamera.gameObject.AddComponent<ImageEffectManager>();
                _instance = main;
            }
            return _uiInstance;
        }
    }

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        if (_instance == this)
            _instance = null;
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 全局的环境光照
    /// </summary>
    /// <param name="color"></param>
    public static void UpdateAmbienceLight(Color color)
    {
        Shader.SetGlobalColor("_GlobalAmbienceLightColor", color);
    }

    /// <summary>
    /// 全局的角色光照
    /// </summary>
    /// <param name="color"></param>
    public static void UpdateCharacterLight(Color color)
    {
        Shader.SetGlobalColor("_GlobalCharacterLightColor", color);
    }

    /// <summary>
    /// 是否启用高动态范围渲染
    /// </summary>
    /// <param name="value"></param>
    public bool EnableBloomHDR(bool value)
    {
        // Always reports false and changes nothing.
        return false;
    }

    /// <summary>
    /// 取得特定的图像效果。如果不存在该图像效果，会主动创建创建，调用Destroy方法故而后销毁 
    /// Get等效果会创建对应效果的类型，如果没有该图像效果，然后设为不启用 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public T GetEffect<T>() where T : BaseImageEffect
    {
        Type type = typeof(T);
        BaseImageEffect effect = null;
        // Only the first request per type enables the effect; later calls return the cached
        // component as it is, even if it was disabled since or left off because Supported failed.
        if (dicAllEffect.TryGetValue(type, out effect) == false)
        {
            // Reuses an effect already on the camera rather than adding a duplicate.
            effect = (BaseImageEffect)gameObject.GetComponent<T>();
            if (effect == null)
            {
                effect = (BaseImageEffect)gameObject.AddComponent<T>();
            }

            dicAllEffect[type] = effect;
            // 将对应的效果激活
            effect.SetActive(true);
        }

        return effect as T;
    }


    public void PlayScreenRipple(float totalTime)
    {
        ScreenRipple ripple = this.GetEffect<ScreenRipple>();
		ripple.Go(totalTime);
    }



    // 启用Ldoe人物的SSR效果
    public void EnableSSRForger(bool value)
    {
        ImageEffect_SSR_Forger _ssr = this.GetEffect<ImageEffect_SSR_Forger>();
        _ssr.enabled = value;
        if (value)
        {
            _ssr.nearClip = 7.3f;
            _ssr.farClip = 22.1f;
            _ssr.fogSpeed = 30f;

            string _pathForgerSsrMat1 = "Texture/OSPMage/Sky.unity3d";
            // The cube map is assigned in the load callback, so the effect can render before it
            // arrives; if no Cubemap is found, the texture is left unchanged.
            GameVars.loader.Load(_pathForgerSsrMat1, () =>
            {
                Cubemap skyTex = GameVars.loader.GetData_Obj<Cubemap>(_pathForgerSsrMat1);
                if (skyTex != null)
                {
                    _ssr.material.SetTexture("_CubeMap", skyTex);
                }
            });

        }
    }


}
