/*
 * List row for one avatar option in the GM avatar changer. SetData receives a GMChangeAvatarData
 * built by GMChangeAvatarWidget and shows its modelId. Clicking the row applies the option's id to
 * the hero in the city.
 */
using UnityEngine;

public class GMAvatarItem : UIItemRender
{
    public GameObject btnSelect;
    public GameObject spriteSelect;
    public UILabel labInfo;

    private GMChangeAvatarData mData;

    void Start()
    {
        // Assigned with = rather than +=, so it replaces any earlier click handler on btnSelect.
        UIEventListener.Get(btnSelect).onClick = OnClockSelect;
        UIEventListener.SetSoundUrl(btnSelect, UIEventListener.DefaultSoundUrl);
        spriteSelect.SetActive(false);
    }

    void Update()
    {

    }

    public override void SetData(object data)
    {
        base.SetData(data);
        mData = data as GMChangeAvatarData;
        this.labInfo.text = mData.info.modelId;
    }

    public override void SetSelected(bool value)
    {
        base.SetSelected(value);
        spriteSelect.SetActive(value);
    }

    void OnClockSelect(GameObject obj)
    {
        // The avatarType code picks both the hero info field to overwrite and the slot code passed
        // to SetAvatarCell. A type with no branch does nothing.
        var cHeroInfo = MainCityModule.GetHero().info as CCharacterInfo_Fight_Hero;

        if (mData.avatarType == AvatarCellType.body)
        {
            cHeroInfo.m_body = mData.info.id;
            MainCityModule.GetHero().SetAvatarCell(AvatarCellType.body, cHeroInfo.m_body);
        }
        else if (mData.avatarType == AvatarCellType.hair)
        {
            cHeroInfo.m_hair= mData.info.id;
            MainCityModule.GetHero().SetAvatarCell(AvatarCellType.hair, cHeroInfo.m_hair);
        }
        else if (mData.avatarType == AvatarCellType.weapon)
        {
            cHeroInfo.m_weapon = mData.info.id;
            MainCityModule.GetHero().SetAvatarCell(AvatarCellType.weapon, cHeroInfo.m_weapon);
        }
        else if(mData.avatarType == AvatarCellType.mounts)
        {
            cHeroInfo.m_mounts = mData.info.id;
            MainCityModule.GetHero().SetAvatarCell(AvatarCellType.mounts, cHeroInfo.m_mounts);
        }
        else if(mData.avatarType == AvatarCellType.wing)
        {
            cHeroInfo.m_wing = mData.info.id;
            MainCityModule.GetHero().SetAvatarCell(AvatarCellType.wing, cHeroInfo.m_wing);
        }
    }
}
