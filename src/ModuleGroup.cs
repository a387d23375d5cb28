/*
 * Base for groups of module setup that ModuleManager.InitModules runs in order.
 */
using UnityEngine;

public  abstract class ModuleGroup
{

    public virtual void Init() {
    }

    public virtual void Dispose() {
    }
}
