/*
 * Adds emoticons and link handling to an NGUI input field. On selection, it restores the real
 * text, removes the face sprites, and swaps each link tag for its ChatUtil.ReplaceAllRichTag form
 * with SearchUrlEncode, recording each pair in encodeUrlInfos. On submit, which also fires on
 * deselect, ReturnUrlEncode puts the original links back. convert replaces face codes with
 * reserved space through ChatUtil.FindFaceFromText and places pooled sprites at the matching
 * character positions. Any text change removes all placed faces, and realText returns the text
 * from before conversion while a conversion is active.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System;

public class RichInput : MonoBehaviour 
{

    public UIInput labInput;

    public Transform objectPool;

    private string		labelText;
	
	private FaceTextInfo faceInfo;

    private void Start()
    {
        // Deselecting the field also fires onSubmit, so the link text is restored even when the
        // user just clicks away.
        labInput.submitOnUnselect = true;
        EventDelegate.Add(labInput.onSubmit, onInputSubmit);
        EventDelegate.Add(labInput.onChange, onInputChange);
        UIEventListener.Get(labInput.gameObject).onSelect += onInputSelected;
    }

    

    public void onInputSubmit()
    {
        this.labInput.label.supportEncoding = true;

        ReturnUrlEncode();
    }

    public void onInputChange()
    {
        removeAllFace();
    }

    public void onInputSelected(GameObject obj,bool selected)
    {
        if (selected)
        {
            this.labInput.label.supportEncoding = true;

            // When the label still shows the placeholder, the value is cleared so the user does
            // not edit the default text.
            if(this.labInput.label.text == this.labInput.defaultText)
            {
                this.labInput.value = "";
            }
            else
            {
                // realText must be read here, before removeAllFace clears faceInfo; after that it
                // would return the converted label text.
                this.labInput.value = this.realText;
            }
            removeAllFace();
            SearchUrlEncode();
        }
    }

    public void removeAllFace()
    {
        // Sprites go back to the ChatUtil pool, and faceInfo is cleared so realText falls back to
        // the label text.
        for (int i = 0, max = face_show.Count; i < max; i++)
        {
            ChatUtil.RecoverFace(face_show[i]);
        }
        face_show.Clear();
        faceInfo = null;
    }
	
	void Update ()
	{
	}

    /// <summary>
    /// 文本转表情 不需要做恢复操作, 务必之前做好记录.
    /// </summary>
    public void convert()
    {
        removeAllFace();

        // Face detection runs on the word-filtered value, not on the raw input.
        labelText =  StringFilterLogic.ins.replaceFilterWords(this.labInput.value,true);
        this.labInput.label.supportEncoding = true;
        this.labInput.label.UpdateNGUIText();
        string old_txt = this.labInput.label.text;
        // The printed size of "i" serves as the width unit passed to FindFaceFromText, and its
        // height is used below as the single-line height.
        Vector2 txtLength = NGUIText.CalculatePrintedSize("i");
        faceInfo = ChatUtil.FindFaceFromText(labInput.label, labelText, (int)txtLength.x, labInput.label.fontSize,1f,false);

        if (faceInfo != null && faceInfo.faces.Count > 0)
        {
            //表情会改变文本单元排序, 需要备份, 转换后再恢复
            this.labInput.label.text = old_txt;
            this.labInput.label.UpdateNGUIText();
            this.labInput.value = faceInfo.newText;
            // The extra line spacing is the face height minus one line's height, never negative;
            // for example, a needHeight of 30 and a line height of 22 give a spacingY of 8.
            int offsetH = faceInfo.needHeight - (int)txtLength.y;
            if(offsetH < 0)
            {
                offsetH = 0;
            }
            labInput.label.spacingY = offsetH;

            // 表情赋值
            for (int i = 0, maxI = faceInfo.faces.Count; i < maxI; i++)
            {
                FaceIndexInfo tempFace = faceInfo.faces[i];
                // The face's text index maps to index * 2 - 1, clamped at 0: a face_text_index of
                // 3 gives 5, and 0 gives -1, which is clamped to 0.
                int index = tempFace.face_text_index * 2 - 1;
                if (index < 0)
                {
                    index = 0;
                }
                Vector3 facePos = NGUIExpand.GetPositionAtCharacterIndex(labInput.label, index);
                // The sprite is centred in the reserved gap. Vertically it drops half a font size,
                // except for index 0, which rises half a font size.
                facePos.x = facePos.x + tempFace.face_spaceW / 2;
                if (index > 0)
                {
                    facePos.y = facePos.y - labInput.label.fontSize / 2;
                }
                else
                {
                    facePos.y = facePos.y + labInput.label.fontSize / 2;
                }

                // Faces whose position falls outside the label's rectangle (x from 0 to width, y
                // from 0 down to minus height) get no sprite.
                if (facePos.x < 0 || facePos.x > labInput.label.localSize.x || facePos.y > 0 || facePos.y < -labInput.label.localSize.y)
                {
                    continue;
                }

                Transform item = ChatUtil.GetFaceFromPool();
                item.parent = labInput.label.transform;
                face_show.Add(item);
                UISprite sprite = item.gameObject.GetComponent<UISprite>();
                sprite.depth = m_depth;
                // Icons take their size from the face info. Emoticons use the atlas frame whose
                // name ends in "1", set pixel-perfect and then scaled; for example, a 32 px frame
                // at scaleSize 0.5 becomes 16 px.
                if (tempFace.isIcon)
                {
                    UIAtlasHelp.SetItemIcon(sprite, tempFace.face_url);
                    sprite.SetDimensions(tempFace.faceInfo.face_width, tempFace.faceInfo.face_height);
                }
                else
                {
                    sprite.atlas = UIAtlasHelp.chatFaceAtlas;
                    sprite.spriteName = tempFace.faceInfo.face_name + "1";
                    sprite.MakePixelPerfect();
                    sprite.SetDimensions((int)(sprite.width * scaleSize), (int)(sprite.height * scaleSize));
                }
                UISpriteAnimation sprite_ani = item.GetComponent<UISpriteAnimation>();
                // Only emoticons animate; namePrefix lets the animation cycle through that face's
                // frames.
                sprite_ani.enabled = !tempFace.isIcon;
                if (sprite_ani.enabled)
                {
                    sprite_ani.namePrefix = tempFace.faceInfo.face_name;
                }
                item.localPosition = facePos;
                item.localScale = Vector3.one;
            }
        }
    }

	/// <summary>
	/// 获取真实的文本，带表情的根据情况还原。
	/// </summary>
	/// <returns>The real text.</returns>
	public string realText
	{
		get{
			if(faceInfo != null)
			{
				return faceInfo.oldText;
			}
			                                                               
			return labInput.label.text;
		}
	}

	public string text
	{
		get{
			return labInput.label.text;
		}

		set{
			labInput.value = value;
		}
	}

    public void SetContent(string text)
    {
        labInput.value = text;
    }

    private bool _needCover = true;

    public float scaleSize = 1;

    private int m_depth = 500;
	
    private List<Transform> face_show = new List<Transform>();
    
    private List<EncodeUrlInfo> encodeUrlInfos = new List<EncodeUrlInfo>();

    public void ReturnUrlEncode()
    {
        // Pairs are restored in recording order. Each search starts after the previous restored
        // link, so repeated identical links come back one by one; pairs that are no longer found
        // are skipped.
        string encodeStr = this.labInput.value;
        int searchIndex = 0;
        for(int i = 0;i < encodeUrlInfos.Count; i++)
        {
            int index = encodeStr.IndexOf(encodeUrlInfos[i].relaceText, searchIndex);
            if(index != -1){
                encodeStr = encodeStr.Substring(0, index) + encodeUrlInfos[i].realText + encodeStr.Substring(index + encodeUrlInfos[i].relaceText.Length);
                searchIndex = index + encodeUrlInfos[i].realText.Length;
            }
        }
        this.labInput.value = encodeStr;
        // The list is emptied so the next selection records a fresh set of pairs.
        encodeUrlInfos.Clear();
    }

    public void SearchUrlEncode()
    {
        string inputContent = this.labInput.value;

        // New pairs are appended to encodeUrlInfos; only ReturnUrlEncode empties it.
        MatchCollection mc2 = ChatUtil.regUrlAll.Matches(inputContent);
        for(int i = 0,max = mc2.Count;i < max;i++){
            string old_url = inputContent.Substring(mc2[i].Index,mc2[i].Length);
            string new_url = ChatUtil.ReplaceAllRichTag(old_url);
            EncodeUrlInfo encodeUrlInfo = new EncodeUrlInfo();
            encodeUrlInfo.realText = old_url;
            encodeUrlInfo.relaceText = new_url;
            encodeUrlInfos.Add(encodeUrlInfo);
        }
        for(int i = 0;i < encodeUrlInfos.Count;i++)
        {
            // Replace swaps every occurrence of the link, so two identical links yield two
            // identical pairs.
            inputContent =  inputContent.Replace(encodeUrlInfos[i].realText,encodeUrlInfos[i].relaceText);
        }
        if(inputContent != null)
        {
            this.labInput.value = inputContent;
        }
    }

    void OnDestroy()
    {
        face_show.Clear();
    }
}
