/*
 * Renders chat text with emoticons in an NGUI label. convert clears placed faces, gets face
 * positions and rewritten text with reserved spaces from ChatUtil.FindFaceFromText, and writes
 * that text into the label. It then widens line spacing for tall faces and places a pooled sprite
 * for each face at the position NGUIExpand reports, adjusted for line number, alignment and pivot.
 * Setting text, or calling SetContent, always reconverts. realText keeps the text from before
 * conversion, which lets ShowFace and HideFace switch between the two.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RichLabel : MonoBehaviour 
{
	public UILabel label;
	
	public Transform objectPool;
	
	private string		labelText;
	
	private FaceTextInfo faceInfo;
	
	private List<Transform> face_show = new List<Transform>();
	
	/// <summary>
	/// Depth given to each face sprite; SetDepth changes it for existing and future faces.
	/// </summary>
	private int m_depth = 500;

    public bool isByHand;

    public bool isCenterAligned;

    public bool isConvert = true;

    public float scaleSize = 1;

    /// <summary>
    /// Extra vertical shift applied to every face except big faces.
    /// </summary>
    public float offsetY = 0;

	// Use this for initialization
	void Start ()
	{
		label.text = realText;
		convert();
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	public void convert()
	{
		// Faces are cleared before the isConvert check, so calling convert with isConvert off
		// removes existing faces and leaves plain text.
		ClearFace();

		if(!isConvert)
		{
            return;
		}

		labelText = label.text;
		label.UpdateNGUIText();
		Vector2 txtLength = NGUIText.CalculatePrintedSize("i");
        faceInfo = ChatUtil.FindFaceFromText(label, labelText, (int)txtLength.x, label.fontSize,scaleSize, isByHand);
        if (faceInfo != null && faceInfo.faces.Count > 0)
        {
            label.text = faceInfo.newText;
            label.UpdateNGUIText();

            int offsetH = faceInfo.needHeight - label.fontSize;

            if (offsetH < 0)
            {
                offsetH = 0;
            }

            //表情会改变文本单元排序, 需要备份, 转换后再恢复
            if (label.multiLine)
            {
                // Spacing is only ever raised, and only for multi-line labels, to at least offsetH
                // and at least 6; for example, spacingY 2 with offsetH 10 becomes 10, and offsetH
                // 0 gives 6.
                label.spacingY = Mathf.Max(label.spacingY, Mathf.Max(offsetH, 6));
            }

			// The y of the first character starts the line tracking; a face further from zero than
			// last_y counts as being on a new line.
			float last_y = NGUIExpand.GetPositionAtCharacterIndex(label, 0).y;
            int offsetIndex = 1;

            // 表情赋值
            for (int i = 0, max = faceInfo.faces.Count; i < max; i++)
            {
                FaceIndexInfo tempFace = faceInfo.faces[i];
                // This is index * 2, with no minus one, unlike the mapping in RichInput.
                int index = tempFace.face_text_index * 2;

                if (index < 0)
                {
                    index = 0;
                }

                Vector3 facePos = NGUIExpand.GetPositionAtCharacterIndex(label, index);
                // A (0,0) position at a non-zero index is treated as a character with no position,
                // and that face is skipped.
                if (index > 0 && facePos.x == 0 && facePos.y == 0)
                {
                    continue;
                }
                if ((last_y < 0 && last_y > facePos.y) || (last_y > 0 && last_y < facePos.y))
                {
                    offsetIndex++;
                    last_y = facePos.y;
                }
                bool isBigFace = false;
                if (!tempFace.isIcon)
                {
                    isBigFace = tempFace.faceInfo.face_name.Contains("bigface");
                    if (faceInfo.needHeight > (label.fontSize + label.spacingY))
                    {
                        // When a face is taller than a line plus its spacing, each later line is
                        // pushed down by the excess; for example, needHeight 40, fontSize 20 and
                        // spacingY 10 give an excess of 10, so a face on the third line moves down
                        // 20.
                        int up = (offsetIndex - 1) * (faceInfo.needHeight - label.fontSize - label.spacingY);
                        facePos.y -= up;
                    }
                }
                facePos.x = facePos.x + tempFace.face_spaceW / 2f;
                if (isBigFace)
                {
                    // Big faces are raised by the font size minus half their scaled height.
                    facePos.y = facePos.y + label.fontSize - (tempFace.faceInfo.face_height / 2f) * scaleSize;
                }
                else
                {
                    facePos.y += offsetY;
                    if (isCenterAligned)
                    {
                        facePos.y += label.fontSize / 2f;
                    }
                    else
                    {
                        // Other faces rise by half their height, with scaleSize applied to
                        // emoticons but not to icons.
                        facePos.y += (tempFace.faceInfo.face_height / 2f) * (tempFace.isIcon ? 1f : scaleSize);
                    }

                }

                float pivotY = label.pivotOffset.y;
                float pivotX= label.pivotOffset.x;

                // Adjusts the position for the label's pivot: with a centred pivot (0.5, 0.5) and
                // a 200x40 label, x moves by -100 and y by +20.
                facePos.x -= pivotX * label.localSize.x;
                facePos.y += (1f - pivotY) * label.localSize.y;

                Transform item = ChatUtil.GetFaceFromPool();
                // The name records the face number and character index for inspection in the
                // hierarchy.
                item.name = string.Format("face_{0} : {1}",i, index);
                item.parent = label.transform;
                item.localRotation = Quaternion.identity;
                face_show.Add(item);
                UISprite sprite = item.gameObject.GetComponent<UISprite>();
                sprite.depth = m_depth;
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
                sprite_ani.enabled = !tempFace.isIcon;
                if (sprite_ani.enabled)
                {
                    sprite_ani.namePrefix = tempFace.faceInfo.face_name;
                }
                // z is forced to 0 so faces lie in the label's plane.
                item.localPosition = new Vector3(facePos.x, facePos.y, 0);
                item.localScale = Vector3.one;
            }
        }
	}
	
	public void SetDepth(int depth)
	{
		m_depth = depth;
		for(int i = 0,max = face_show.Count;i < max;i++)
		{
			UISprite sprite = face_show[i].gameObject.GetComponent<UISprite>();
			if (sprite != null)
			{
				sprite.depth = depth;
			}
		}

		label.depth = depth;
	}

	public void ClearFace()
	{
		for(int i = 0,max = face_show.Count;i < max;i++)
		{
			ChatUtil.RecoverFace(face_show[i]);
		}
		face_show.Clear();
		faceInfo = null;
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
			                                                               
			return label.text;
		}
	}
	
	public string text
	{
		get{
			return label.text;
		}

		set{
			// null is stored as an empty string before reconverting.
			if(value == null)
			{
				label.text = "";
			}else
			{
				label.text = value;
			}

			convert();
		}
	}

    public void SetContent(string text)
    {
        label.text = text;
        convert();
    }
	
	[ContextMenu("Show Face")]
	public void ShowFace()
	{
		// Re-runs conversion on the original text.
		SetContent(realText);
	}
	
	[ContextMenu("Hide Face")]
	public void HideFace()
	{
		// The text is restored before ClearFace because ClearFace clears faceInfo, and realText
		// would then return the converted text.
		label.text = realText;
		ClearFace();
	}

    void OnDestroy()
    {
        face_show.Clear();
    }

}
