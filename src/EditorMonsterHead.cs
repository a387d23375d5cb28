/*
 * Captures a monster portrait. A marker quad is reshaped every frame to the target icon's aspect
 * and marks the area of the monster camera's render texture to grab. Capture hides the quad and
 * waits for the frame to finish rendering. It then reads that screen rectangle, resamples it to
 * the target size and saves a PNG named after the first child of monsterRoot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Rendering;
using UnityEngine;
using System.IO;

[ExecuteInEditMode]
public class EditorMonsterHead : MonoBehaviour
{
    public int targetWidth = 94;
    public int targetHeight = 88;

    public static EditorMonsterHead ins = null;
    public Transform monsterRoot;
    public GameObject areaQuad;
    public Camera monsterCamera;

    RenderTexture renderTexture;


    void Start()
    {
        ins = this;
    }

    void OnEnable()
    {
    }

    void Update()
    {
        Vector3 new_Scale = areaQuad.transform.localScale;
        // The longer side is stretched relative to a unit quad: at 94 by 88 the X scale is 94/88,
        // about 1.068, with Y left at 1.
        if (targetWidth > targetHeight)
        {
            new_Scale.x = (float)targetWidth / (float)targetHeight;
            new_Scale.y = 1;
            new_Scale.z = 1;
        }
        else
        {
            new_Scale.x = 1;
            new_Scale.y = (float)targetHeight / (float)targetWidth;
            new_Scale.z = 1;
        }
        areaQuad.transform.localScale = new_Scale;
    }

    [ContextMenu("MakeHead")]
    public void MakeHead()
    {
        StartCoroutine(Capture());
    }

    public IEnumerator Capture()
    {
        // The rectangle is taken while the quad is still active; hiding it next keeps the marker
        // out of the captured image.
        Vector4 area = GetQuadArea();

        areaQuad.SetActive(false);

        yield return 0;
        // Waiting a frame and then for the end of a frame lets the camera render without the quad
        // before the read.
        yield return new WaitForEndOfFrame();
        RenderTexture texture = monsterCamera.targetTexture;

        int width = Mathf.CeilToInt(area.z - area.x);
        int height = Mathf.CeilToInt(area.w - area.y);

        int x = Mathf.CeilToInt(area.x);
        int y = Mathf.CeilToInt(area.y);


        Texture2D tex2d = new Texture2D(width, height, TextureFormat.RGBA32, false);
        RenderTexture.active = texture;
        // ReadPixels reads from RenderTexture.active, so the camera's texture is made active
        // first; the rectangle is in that camera's pixel coordinates.
        tex2d.ReadPixels(new Rect(x,y, width, height), 0, 0, false);

        Texture2D scaled = ScaleTexture(tex2d, targetWidth, targetHeight);
        DestroyImmediate(tex2d);
        tex2d = scaled;

        byte[] bytes = tex2d.EncodeToPNG();
        DestroyImmediate(tex2d);

        string monsterName = GetMonsterName();

        File.WriteAllBytes(string.Format("Assets/ExternalEditor/MonsterEditor/HeadIcon/{0}.png", monsterName), bytes);
        RenderTexture.active = null;
        areaQuad.SetActive(true);
    }

    /// <summary>
    /// Takes the first child's name and drops a leading model_ prefix in any letter case, so
    /// Model_Wolf gives Wolf; with no child the name is MonsterHead.
    /// </summary>
    string GetMonsterName()
    {
        if (monsterRoot.transform.childCount > 0)
        {
            string mname = monsterRoot.transform.GetChild(0).gameObject.name;
            if (mname.ToLower().StartsWith("model_"))
            {
                mname = mname.Substring(6);
            }
            return mname;
        }

        return "MonsterHead";
    }

    /// <summary>
    /// Samples the source bilinearly at each target pixel's lower-left UV, and gives fully
    /// transparent samples black colour so no stray RGB is left in clear areas.
    /// </summary>
    Texture2D ScaleTexture(Texture2D source, int targetWidth, int targetHeight)
    {

        Texture2D result = new Texture2D(targetWidth, targetHeight, source.format, false);

        float incX = (1.0f / targetWidth);
        float incY = (1.0f / targetHeight);

        for (int i = 0; i < result.height; ++i)
        {
            for (int j = 0; j < result.width; ++j)
            {
                var newColor = source.GetPixelBilinear((float)j / (float)result.width, (float)i / (float)result.height);

                if (newColor.a <= 0)
                {
                    newColor.r = newColor.g = newColor.b = 0;
                }
                result.SetPixel(j, i, newColor);
            }
        }

        result.Apply();
        return result;
    }

    /// <summary>
    /// Projects the quad's vertices through monsterCamera and returns their pixel bounds as (minX,
    /// minY, maxX, maxY).
    /// </summary>
    public Vector4 GetQuadArea()
    {
        Mesh mesh = areaQuad.GetComponent<MeshFilter>().sharedMesh;
        Vector4 v4 = Vector4.zero;
        v4.x = float.MaxValue;
        v4.y = float.MaxValue;
        v4.z = float.MinValue;
        v4.w = float.MinValue;


        int vertCount = mesh.vertexCount;


        for (int i = 0; i < vertCount; i++)
        {

            Vector3 vert = mesh.vertices[i];

            Vector3 n = areaQuad.transform.localToWorldMatrix.MultiplyPoint(vert);

            n = monsterCamera.WorldToScreenPoint(n);

            if (v4.x > n.x)
            {
                v4.x = n.x;
            }

            if (v4.y > n.y)
            {
                v4.y = n.y;
            }

            if (v4.z < n.x)
            {
                v4.z = n.x;
            }


            if (v4.w < n.y)
            {
                v4.w = n.y;
            }

        }
        return v4;
    }
}
