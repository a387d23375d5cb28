/*
 * Static helpers shared by movement, camera and fight code: layer masks, transform resets,
 * comma-separated vector parsing, horizontal distances and ground height from a downward ray on
 * the Ground layer. The only state is the lazily created pointHelp object and the helpHits buffer,
 * both shared by every caller. FightData builders refill a passed instance to avoid allocation.
 */
using System;
using System.Globalization;
using UnityEngine;

public class BattleTools
{
    public static int GetCharacterLayer()
    {
        return 1 << LayerMask.NameToLayer(BattleTools.layer_Character);
    }

    /// <summary>
    /// Returns its input unchanged.
    /// </summary>
    public static float RoundAngle(float angle)
    {
        return angle;
    }

    /// <summary>
    /// Layer 8 gives 256. An unknown name yields -1, and since C# masks shift counts to five bits,
    /// 1 &lt;&lt; -1 equals 1 &lt;&lt; 31.
    /// </summary>
    public static int GetLayerMask(string layerName)
    {
        int layer = LayerMask.NameToLayer(layerName);
        return 1 << layer;
    }

    public static int GetLayerMask(int layerId)
    {
        return 1 << layerId;
    }

    public static void ResetTransLocal(Transform trans)
    {
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;
    }

    /// <summary>
    /// Recurses depth-first through every descendant, inactive ones included.
    /// </summary>
    public static void ChangeAllLayer(Transform obj, int layer)
    {
        obj.gameObject.layer = layer;
        for (int i = 0; i < obj.childCount; i++)
        {
            BattleTools.ChangeAllLayer(obj.GetChild(i), layer);
        }
    }

    /// <summary>
    /// BearBox colliders sit on a child of the character, so the parent is searched; either lookup
    /// may return null.
    /// </summary>
    public static FightCharacter GetRoleForCollider(Collider othCollider)
    {
        if (othCollider.gameObject.layer == LayerMask.NameToLayer(BattleTools.layer_BearBox))
        {
            return othCollider.transform.parent.gameObject.GetComponent<FightCharacter>();
        }
        return othCollider.gameObject.GetComponent<FightCharacter>();
    }

    /// <summary>
    /// Both parsers return 0 for null or unparseable text, so 0 also means a failed parse.
    /// </summary>
    public static float FixParseFloat(string s)
    {
        float result;
        if (float.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result))
        {
            return result;
        }
        return 0f;
    }

    public static int FixParseInt(string s)
    {
        int result = 0;
        int.TryParse(s, out result);
        return result;
    }

    /// <summary>
    /// A Component destroys its whole GameObject; null and non-Unity objects are ignored.
    /// </summary>
    public static void DestroyObject(object obj)
    {
        if (obj is Component)
        {
            UnityEngine.Object.Destroy((obj as Component).gameObject);
            return;
        }
        if (obj is UnityEngine.Object)
        {
            UnityEngine.Object.Destroy(obj as UnityEngine.Object);
        }
    }

    /// <summary>
    /// Expects three comma-separated numbers such as 1,2.5,-3; fewer parts throw
    /// IndexOutOfRangeException, and extra parts are ignored.
    /// </summary>
    public static Vector3 ReadVector3ForStr(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return Vector3.zero;
        }
        string[] parts = str.Split(',', StringSplitOptions.None);
        return new Vector3
        {
            x = float.Parse(parts[0], CultureInfo.InvariantCulture),
            y = float.Parse(parts[1], CultureInfo.InvariantCulture),
            z = float.Parse(parts[2], CultureInfo.InvariantCulture)
        };
    }

    /// <summary>
    /// Height above the ground, never below 0: y 5.3 over ground 5.1 gives about 0.2. With no
    /// ground hit, ground counts as 0, so the result is y, or 0 for negative y.
    /// </summary>
    public static float GetHeightRole(GameObject obj)
    {
        Vector3 position = obj.transform.position;
        float groundHeight = BattleTools.GetGroundHeight(position.x, position.z);
        float height = position.y - groundHeight;
        return Mathf.Clamp(height, 0f, height);
    }

    /// <summary>
    /// Both builders clear and reuse result when given; sPosition is the character's local
    /// position.
    /// </summary>
    public static FightData CoverJumpDataToFightData(MapJumpPathItemData pathData, FightCharacter character, FightData result = null)
    {
        if (result == null)
        {
            result = new FightData();
        }
        result.Clear();
        result.launchId = character.info.id;
        result.sPosition = character.cacheTransform.localPosition;
        result.tPosition = pathData.linkPos;
        result.mPosition = pathData.linkPos;
        result.skillId = pathData.actionId;
        return result;
    }

    public static FightData GetDefaultFightData(int actionId, Vector3 mPositon, FightCharacter character, FightData result = null)
    {
        if (result == null)
        {
            result = new FightData();
        }
        result.Clear();
        result.launchId = character.info.id;
        result.sPosition = character.cacheTransform.localPosition;
        result.tPosition = mPositon;
        result.mPosition = mPositon;
        result.skillId = actionId;
        return result;
    }

    /// <summary>
    /// The single PointHelp object is inactive, survives scene loads and is overwritten by every
    /// call.
    /// </summary>
    public static GameObject GetPointHelpObject(Transform sourceTrans)
    {
        if (BattleTools.pointHelp == null)
        {
            BattleTools.pointHelp = new GameObject("PointHelp");
            new GameObject().transform.parent = BattleTools.pointHelp.transform;
            UnityEngine.Object.DontDestroyOnLoad(BattleTools.pointHelp);
            BattleTools.pointHelp.SetActive(false);
        }
        if (sourceTrans != null)
        {
            BattleTools.pointHelp.transform.position = sourceTrans.transform.position;
            BattleTools.pointHelp.transform.rotation = sourceTrans.transform.rotation;
            BattleTools.pointHelp.transform.localScale = sourceTrans.transform.localScale;
        }
        return BattleTools.pointHelp;
    }

    public static void ResetTrans(Transform trans)
    {
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;
    }

    /// <summary>
    /// sharedMaterials are the material assets, so every renderer using them sees the reassigned
    /// shader.
    /// </summary>
    public static void ResetTrueShader(GameObject obj)
    {
        Renderer[] renderers = obj.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            Material[] sharedMaterials = renderers[i].sharedMaterials;
            for (int j = 0; j < sharedMaterials.Length; j++)
            {
                Material material = sharedMaterials[j];
                material.shader = Shader.Find(material.shader.name);
            }
        }
    }

    /// <summary>
    /// Returns early on null, which for Unity objects includes destroyed ones.
    /// </summary>
    public static void DestroyObject(UnityEngine.Object obj)
    {
        if (obj == null)
        {
            return;
        }
        if (obj is Component)
        {
            UnityEngine.Object.Destroy((obj as Component).gameObject);
            return;
        }
        UnityEngine.Object.Destroy(obj);
    }

    /// <summary>
    /// The bind values become local offsets relative to the bone.
    /// </summary>
    public static void SetTransformBind(Transform trans, Transform boneTrans, BindInfo bindInfo)
    {
        trans.parent = boneTrans;
        trans.localPosition = bindInfo.position;
        trans.localEulerAngles = bindInfo.eulerAngle;
        trans.localScale = bindInfo.scale;
    }

    public static void SetTransformParent(Transform child, Transform parent, bool isReset)
    {
        child.parent = parent;
        if (isReset)
        {
            child.localPosition = Vector3.zero;
            child.localRotation = Quaternion.identity;
            child.localScale = Vector3.one;
        }
    }

    public static Vector3 ConvertPVec3ToVec3(PBFightConfig.PVector3 pbVec3)
    {
        return new Vector3(pbVec3.x, pbVec3.y, pbVec3.z);
    }

    public static PBFightConfig.PVector3 ConvertVec3ToPVec3(Vector3 vec)
    {
        return new PBFightConfig.PVector3
        {
            x = vec.x,
            y = vec.y,
            z = vec.z
        };
    }

    /// <summary>
    /// Empty text or exactly 0,0,0 gives zero, or one with defaultToOne, so a scale of 0,0,0 reads
    /// as (1,1,1).
    /// </summary>
    public static Vector3 ReadVector3(string content, bool defaultToOne = false)
    {
        if (string.IsNullOrEmpty(content) || content == "0,0,0")
        {
            if (!defaultToOne)
            {
                return Vector3.zero;
            }
            return Vector3.one;
        }
        else
        {
            string[] parts = content.Split(',', StringSplitOptions.None);
            return new Vector3
            {
                x = float.Parse(parts[0], CultureInfo.InvariantCulture),
                y = float.Parse(parts[1], CultureInfo.InvariantCulture),
                z = float.Parse(parts[2], CultureInfo.InvariantCulture)
            };
        }
    }

    /// <summary>
    /// Nine numbers in order position, rotation, scale; empty text gives zero position and rotation
    /// with unit scale.
    /// </summary>
    public static void ReadTransformInfo(string content, ref Vector3 position, ref Vector3 rotate, ref Vector3 scale)
    {
        if (string.IsNullOrEmpty(content))
        {
            position = Vector3.zero;
            rotate = Vector3.zero;
            scale = Vector3.one;
            return;
        }
        string[] parts = content.Split(',', StringSplitOptions.None);
        position.x = float.Parse(parts[0], CultureInfo.InvariantCulture);
        position.y = float.Parse(parts[1], CultureInfo.InvariantCulture);
        position.z = float.Parse(parts[2], CultureInfo.InvariantCulture);
        rotate.x = float.Parse(parts[3], CultureInfo.InvariantCulture);
        rotate.y = float.Parse(parts[4], CultureInfo.InvariantCulture);
        rotate.z = float.Parse(parts[5], CultureInfo.InvariantCulture);
        scale.x = float.Parse(parts[6], CultureInfo.InvariantCulture);
        scale.y = float.Parse(parts[7], CultureInfo.InvariantCulture);
        scale.z = float.Parse(parts[8], CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Direct children are checked before any deeper level, then each child's subtree is searched
    /// completely in order.
    /// </summary>
    public static Transform FindChildRecursive(Transform parentTrans, string childName)
    {
        Transform directChild = parentTrans.Find(childName);
        if (directChild != null)
        {
            return directChild;
        }
        for (int i = 0; i < parentTrans.childCount; i++)
        {
            Transform found = BattleTools.FindChildRecursive(parentTrans.GetChild(i), childName);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// Centers 5 apart with radius 1.5 give 3.5; starting inside the radius gives 0.
    /// </summary>
    public static float GetDistanceFor2DByRadius(Vector3 startPos, FightCharacter target)
    {
        Vector3 offset = target.transform.position - startPos;
        offset.y = 0f;
        return Mathf.Max(offset.magnitude - target.radius, 0f);
    }

    public static float GetDistanceFor2D(Vector3 startPos, Vector3 endPos)
    {
        Vector3 offset = endPos - startPos;
        offset.y = 0f;
        return offset.magnitude;
    }

    /// <summary>
    /// Returns 0 when no ground is hit; GetGroundHeightCheck tells that apart.
    /// </summary>
    public static float GetGroundHeight(float x, float z)
    {
        float result;
        BattleTools.GetGroundHeightCheck(x, z, out result);
        return result;
    }

    /// <summary>
    /// Returns the nearest hit distance, or maxDistance on no hit; a capsule overlapping at the
    /// start reports 0. Hits past the 30 helpHits slots are dropped.
    /// </summary>
    public static float CapsuleCast(CharacterController c, Vector3 direction, float maxDistance, int layMask)
    {
        float halfSpan = Mathf.Max(c.height * 0.5f - c.radius, 0f);
        Vector3 point1 = c.transform.position + c.center + Vector3.up * -halfSpan;
        Vector3 point2 = point1 + Vector3.up * (halfSpan * 2f);
        int hitCount = Physics.CapsuleCastNonAlloc(point1, point2, c.radius, direction, BattleTools.helpHits, maxDistance, layMask);
        for (int i = 0; i < hitCount; i++)
        {
            RaycastHit raycastHit = BattleTools.helpHits[i];
            maxDistance = Mathf.Min(raycastHit.distance, maxDistance);
        }
        return maxDistance;
    }

    public static bool GetGroundHeightCheck(float x, float z, out float height)
    {
        // The ray starts at y 1000 and runs 2000 units, reaching ground down to y -1000; a hit at
        // y 3 returns 3.1.
        Vector3 origin = new Vector3(x, 1000f, z);
        float distance = BattleTools.checkGroundMaxDistance;
        RaycastHit raycastHit;
        int layerMask = BattleTools.GetLayerMask(BattleTools.layer_Ground);
        if (!Physics.Raycast(origin, Vector3.down, out raycastHit, distance, layerMask))
        {
            height = 0f;
            return false;
        }
        height = raycastHit.point.y + BattleTools.offsetGroundHeight;
        return true;
    }

    /// <summary>
    /// The 2D y becomes world z; without ground the height falls back to the hero's y, or 0, before
    /// SampleNavPosition writes the final result.
    /// </summary>
    public static void GetFixYPosition(role.Position pos2d, out Vector3 result)
    {
        result.x = pos2d.x;
        result.z = pos2d.y;
        if (!BattleTools.GetGroundHeightCheck(result.x, result.z, out result.y))
        {
            if (MainCityModule.GetHero() != null)
            {
                result.y = MainCityModule.GetHero().transform.position.y;
            }
            else
            {
                result.y = 0f;
            }
        }
        NavPathUtils.SampleNavPosition(result, out result, -1, 200f);
    }

    public static void GetFixYPosition(Vector3 pos2d, out Vector3 result)
    {
        result.x = pos2d.x;
        result.z = pos2d.z;
        if (!BattleTools.GetGroundHeightCheck(result.x, result.z, out result.y))
        {
            result.y = 0f;
        }
        NavPathUtils.SampleNavPosition(result, out result, -1, 200f);
    }

    /// <summary>
    /// Takes radians, adds 2π to negatives and returns 5π/2 minus the angle in degrees: 0 gives
    /// 450, π/2 gives 360, -π/2 gives 180.
    /// </summary>
    public static float GetServerAngleToClient(float sAngle)
    {
        if (sAngle < 0f)
        {
            sAngle += 6.2831855f;
        }
        return (7.853982f - sAngle) * Mathf.Rad2Deg;
    }

    public static float turnSpeed = 720f;

    public static float autoNavSpeed = 100f;

    public static float limitTweenAngle = 135f;

    public static float moveSpeed = 7f;

    public static float onGroundHeight = 0f;

    public static float jumpMaxDis = 2f;

    public static float jumpHeight = 3f;

    public static string layer_Ground = "Ground";

    public static string layer_AirWall = "AirWall";

    public static string layer_Character = "Character";

    public static string layer_DamageBox = "DamageBox";

    public static string layer_BearBox = "BearBox";

    public static string layer_ColliderWithWall = "ColliderWithWall";

    public static string layer_Hide = "Hide";

    public static string layer_Default = "Default";

    public static string layer_Story = "StoryPlot";

    public static string layer_Scene = "Scene";

    public static string layer_Animation = "Animation";

    public static string layer_PlayerName = "PlayerName";

    public static string layer_Ngui = "Layer8";

    public static string layer_Post = "Layer9";

    public static string layer_UI = "UI";

    public static string layer_StoryScene = "StoryScene";

    public static string layer_Water = "Water";

    public static float offsetGroundHeight = 0.1f;

    public static float checkGroundMaxDistance = 2000f;

    public static GameObject pointHelp;

    public static float chaseUpdateDistance = 2f;

    public static float searchTargetRangeBySkill = 15f;

    public static Vector3 gravity = new Vector3(0f, -9.8f, 0f);

    public static float bounceWeaken = 0.4f;

    /// <summary>
    /// Scratch buffer overwritten by every CapsuleCast call.
    /// </summary>
    public static RaycastHit[] helpHits = new RaycastHit[30];
}
