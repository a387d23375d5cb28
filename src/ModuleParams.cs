/*
 * Describes one request for a named module. action is compared with act_Open (0) or act_Close (1),
 * and anything other than act_Open prints as close. data goes to Show, and isModel goes to the
 * pop-up centres when a window opens.
 */
using UnityEngine;
public class ModuleParams
{
    public ModuleParams(string moduleName, int action = 0, System.Object data = null, bool isModel = false) {
        this.moduleName = moduleName;
        this.action = action;
        this.data = data;
        this.isModel = isModel;
    }
    public string moduleName;

    public static int act_Open = 0;
    public static int act_Close = 1;
    public int action;
    public System.Object data;
    public bool isModel;

    public override string ToString() {
        if (action == act_Open) {
            return "open : " + moduleName;
        }
        else {
            return "close : " + moduleName;
        }
    }
}
