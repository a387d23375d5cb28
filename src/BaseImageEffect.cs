/*
 * Base for camera image effects. Awake calls the overridable Init, where subclasses load a shader
 * and build a material. SetActive turns the component on only if Supported passes, and OnDestroy
 * destroys that material.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class BaseImageEffect : MonoBehaviour
{
    // 图像效果表现
    protected Shader shader;
    public Material material;    // 图像效果的材质 
    // Use this for initialization

    void Start()
    {
    }

    public virtual void Awake()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// 重载此函数 实现初始化
    /// </summary>
    public virtual void Init()
    {
    }

    /// <summary>
    /// 启用或关闭本效果
    /// </summary>
    /// <param name="value"></param>
    public bool SetActive(bool value)
    {
        if (value)
        {
            if (Supported())
                base.enabled = true;
            else
                base.enabled = false;
        }
        else
            base.enabled = false;

        return base.enabled;
    }

    /// <summary>
    /// 创建材质球
    /// </summary>
    /// <param name="shader"></param>
    /// <returns></returns>
    public Material CreateMaterial(Shader shader)
    {
        Material material = new Material(shader);
        // HideAndDontSave keeps the material out of the hierarchy and scene saves, so it must be
        // destroyed by hand, which OnDestroy does.
        material.hideFlags = HideFlags.HideAndDontSave;

        return material;
    }

    public virtual Shader LoadShader(string name, string fileName = null)
    {
        return ShaderManager.instance.LoadShader(name, fileName);
    }

    public virtual void OnDestroy()
    {
        if (this.material != null)
        {
            GameObject.DestroyImmediate(material);
            material = null;
        }

        shader = null;
    }

    public virtual bool Supported()
    {
        return SystemInfo.supportsRenderTextures && SystemInfo.supportsImageEffects;
    }
}
