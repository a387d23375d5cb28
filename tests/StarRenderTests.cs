using UnityEngine;
using Xunit;

// The five-point star's mesh and material.
[Collection("City")]
public class StarRenderTests
{
    const float Step = 0.1f;

    [Fact]
    public void AStarStartedAgainFreesItsLeftoverMeshAndMaterialButACopyLeavesTheOriginals()
    {
        // The city's start has the common shaders ready.
        City.Enter();
        var go = new GameObject("Star");
        go.AddComponent<WuJiaoXingRender>();
        EngineLoop.Frames(1, Step);
        Mesh mesh = go.GetComponent<MeshFilter>().sharedMesh;
        Material material = go.GetComponent<MeshRenderer>().sharedMaterial;

        // A copy draws with a mesh and material of its own and leaves the star's in place.
        GameObject copy = Object.Instantiate(go);
        EngineLoop.Frames(2, Step);
        Assert.True(mesh != null && material != null);
        Assert.Same(mesh, go.GetComponent<MeshFilter>().sharedMesh);
        Assert.NotSame(mesh, copy.GetComponent<MeshFilter>().sharedMesh);
        Assert.NotSame(material, copy.GetComponent<MeshRenderer>().sharedMaterial);

        // The star's script comes again with none of its state: what it made before goes.
        Object.Destroy(go.GetComponent<WuJiaoXingRender>());
        EngineLoop.Frames(1, Step);
        go.AddComponent<WuJiaoXingRender>();
        EngineLoop.Frames(2, Step);
        Assert.True(mesh == null && material == null);
        Assert.True(go.GetComponent<MeshFilter>().sharedMesh != null && go.GetComponent<MeshRenderer>().sharedMaterial != null);
        Object.Destroy(go);
        Object.Destroy(copy);
        EngineLoop.Frames(1, Step);
    }
}
