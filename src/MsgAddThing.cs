/*
 * Holds character and bullet infos to add; Reset empties both lists so the instance can be
 * refilled.
 */
using System.Collections.Generic;

public class MsgAddThing {

    public List<CCharacterInfo> listCharacter = new List<CCharacterInfo>();
    public List<BulletThingInfo> listBullet = new List<BulletThingInfo>();
 
    public void Reset() {
        listCharacter.Clear();
        listBullet.Clear();
    }  
}
