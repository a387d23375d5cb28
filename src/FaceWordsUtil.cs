/*
 * Builds a character tree from the keys of a face dictionary, then uses it to find a registered
 * word inside a text or to test whether a string is exactly one word.
 */
using System.Collections.Generic;
using com.zalrivia.proto;

public class FaceWordsUtil
{
	public FilterNode treeNode;
	public FaceWordsUtil(Dictionary<string,FaceInfoProto> chatInfo)
	{
		treeNode = new FilterNode ();
		treeNode.value = '\0';
		var iterator = chatInfo.GetEnumerator ();
		while(iterator.MoveNext())
		{
			var key = iterator.Current.Key;
			RegFaceWords (key);
		}

	}
	public void RegFaceWords(string words)
	{
		char[] list = words.ToCharArray ();
		int end = list.Length;
		FilterNode nodes = treeNode;
		for (int i = 0; i < end; i++) 
		{
			char st = list[i];
			FilterNode node = nodes.getChild (st);
			if (null != node) {
				nodes = node;
				continue;
			}
			nodes = nodes.addChild (st);
		}
		// Marks the last node as a word end; an empty string marks the root itself.
		nodes.isEnd = true;
	}
	public FaceIndexInfo GetFaceIndexInfo(string words)
	{
		char[] list = words.ToCharArray ();
		FilterNode node = null;
		for (int i = 0,end = list.Length; i < end; i++)
		{
			node = treeNode.getChild (list [i]);
			if (node != null) {
				// Walks on from each start i and returns at the first word end it reaches, so the
				// earliest start wins, and then the shortest word from it. A one-character word is
				// never reported, since isEnd is only checked after a second step.
				for (int j = i; j + 1 < end; j++) {
					node = node.getChild (list [j + 1]);
					if (node == null)
						break;
					if (node.isEnd) {
						string info = node.getFullWord ();
						return new FaceIndexInfo{face_text_index = i, face_url = info};
					}
				}
			}
		}
		return null;
	}
	public bool IsFaceWords(string words)
	{
		char[] list = words.ToCharArray ();
		FilterNode nodes = treeNode;
		for (int i = 0, end = list.Length; i < end; i++) {
			nodes = nodes.getChild (list [i]);
			if (null == nodes)
				return false;
			if (i == end - 1)
				return nodes.isEnd;
		}
		return nodes.isEnd;
	}
}
