using UnityEngine;

/// <summary>
/// A group of meshes (the MeshRenderers on this object and its children) that the manual culling
/// areas show or hide. While enabled, each frame it finds the CullingArea_Manual boxes that hold the
/// main camera (centre at the area's position, size its scale, as its gizmo draws them). Inside them
/// the group is shown only if one lists it as Show and none as AlwaysHide; outside all areas it is
/// left as it is. Disabled, it leaves its meshes alone, so meshes hidden by others stay hidden.
/// </summary>
public class CullingGroup_Manual : MonoBehaviour {

	void Update () {
		Vector3 cam = Camera.mainCamera.transform.position;
		bool inArea = false, show = false, hide = false;
		foreach (CullingArea_Manual area in FindObjectsOfType(typeof(CullingArea_Manual))) {
			Vector3 d = cam - area.transform.position;
			Vector3 size = area.transform.localScale;
			if (Mathf.Abs(d.x) * 2 > size.x || Mathf.Abs(d.y) * 2 > size.y || Mathf.Abs(d.z) * 2 > size.z)
				continue;
			inArea = true;
			if (area.groupsList == null)
				continue;
			foreach (CullingAreaGroupSettings s in area.groupsList) {
				if (s.script != this)
					continue;
				show |= s.cullingOptions == CullingOptions.Show;
				hide |= s.cullingOptions == CullingOptions.AlwaysHide;
			}
		}
		if (!inArea)
			return;
		foreach (MeshRenderer r in GetComponentsInChildren<MeshRenderer>())
			r.enabled = show && !hide;
	}
}
