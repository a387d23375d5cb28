/*
 * Removes itself on its first Start. FixShader swaps two named water shaders for their low
 * variants loaded through ShaderManager, keeping the material's render queue across the swap.
 */
using UnityEngine;

public class FixWebGLGrabPass : MonoBehaviour
{
    void Start()
    {
        Destroy(this);
    }

    private void FixShader(Material mat)
    {
        if (mat.shader.name == "Water/WaterWaveWithSkyDepthAlpha_New_RongYan")
        {
            // Assigning a shader can change renderQueue, so it is read first and written back
            // after.
            int queue = mat.renderQueue;
            mat.shader = ShaderManager.instance.LoadShader("Water/WaterWaveWithSkyDepthAlpha_New_RongYan_Low", "WaterWaveWithSkyDepthAlpha_New_RongYan_Low");
            mat.renderQueue = queue;
        }
        else if (mat.shader.name == "Water/WaterWaveWithSkyDepthAlpha_New")
        {
            int queue = mat.renderQueue;
            mat.shader = ShaderManager.instance.LoadShader("Water/WaterWaveWithSkyDepthAlpha_New_Low", "WaterWaveWithSkyDepthAlpha_New_Low");
            mat.renderQueue = queue;
        }
    }
}
