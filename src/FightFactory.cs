/*
 * Lazily created single instance that hands out afterimage objects through the ShadowItem and
 * ShadowThing factories.
 */
using UnityEngine;

public class FightFactory
{
    private static FightFactory _ins;

    private GameObject hitBoxRoot;
    private GameObject bulletRoot;
    private GameObject _cacheRoot;
    public GameObject cacheRoot
    {
        get
        {
            // CacheRoot is made on first access and parented under the common object. It is made
            // again if the stored object has been destroyed, since a destroyed Unity object
            // compares equal to null.
            if (_cacheRoot == null)
            {
                _cacheRoot = new GameObject("CacheRoot");
                _cacheRoot.transform.parent = GameVars.getCommonObj().transform;
            }
            return _cacheRoot;
        }
    }
    private GameObject shadowRoot;
    public static FightFactory ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new FightFactory();
            }
            return _ins;
        }
    }

    public FightFactory()
    {

    }


    public ShadowItem CreateShadowItem(object key)
    {
        return ShadowItem.Create(key);
    }

    public ShadowThing CreateShadowThing()
    {
        return ShadowThing.Create();
    }

    public void RecoverShadowItem(ShadowItem item)
    {

    }

    public void RecoverShadowThing(ShadowThing thing)
    {

    }
}
