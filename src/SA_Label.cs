/*
 * Exposes the text of TextMesh components in this object and its children. Reading returns the
 * first one found, or an empty string, and writing sets all of them.
 */
using UnityEngine;

public class SA_Label : MonoBehaviour
{
	public string text {
		get {
			if(gameObject == null) {
				return string.Empty;
			}

			TextMesh mesh = gameObject.GetComponentInChildren<TextMesh>();
			if(mesh != null) {
				return mesh.text;
			}

			return string.Empty;
		}

		set {
			if(gameObject == null) {
				return;
			}		

			TextMesh[] meshes = gameObject.GetComponentsInChildren<TextMesh>();
			foreach(TextMesh mesh in meshes) {
				if(mesh != null) {
					mesh.text = value;
				}
			}			
		}
	}
}
