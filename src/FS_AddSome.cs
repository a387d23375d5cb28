/*
 * Clones its own GameObject once per second, forever, and removes this component from each clone
 * so the clones never spawn copies themselves.
 */
using UnityEngine;
using System.Collections;

public class FS_AddSome : MonoBehaviour
{
	void Start()
	{
		StartCoroutine(MakeSomeNewOnes ());
	}

	IEnumerator MakeSomeNewOnes()
	{
		while (true)
		{
			GameObject go = Instantiate (gameObject);
			Destroy (go.GetComponent<FS_AddSome> ());
			yield return new WaitForSeconds(1f);
		}
	}
}
