/*
 * Swaps the enemy mesh's textures to their dead versions for the destroyed body regions. Start
 * caches the renderer's material array. ChangeTexture then edits element 0 (back) or element 1
 * (tummy) and assigns the array back to the renderer.
 */
using UnityEngine;

public class EnemyChangeTexture : MonoBehaviour {

    public Texture2D DeadOnlyTummy;
    public Texture2D DeadOnlyBack;
    public Transform MeshObj;

    private Material[] _materials;

    void Start()
    {
        // Start must run before ChangeTexture, and the mesh needs at least two materials because
        // indices 0 and 1 are used.
        _materials = MeshObj.renderer.materials;
    }

	/// <summary>
	/// If both flags are false, no branch matches and the textures stay as they are.
	/// </summary>
	public void ChangeTexture(bool isTummyDead, bool isBackDead)
    {
        // TUMMY only
        if(isTummyDead && !isBackDead)
        {
            _materials[1].mainTexture = null;
            _materials[1].mainTexture = DeadOnlyTummy;
            MeshObj.renderer.materials = _materials;
        }
        // BACK only
        else if(!isTummyDead && isBackDead)
        {
            _materials[0].mainTexture = null;
            _materials[0].mainTexture = DeadOnlyBack;
            MeshObj.renderer.materials = _materials;
        }
        // BOTH
        else if(isTummyDead && isBackDead)
        {
            _materials[0].mainTexture = null;
            _materials[0].mainTexture = DeadOnlyBack;
            _materials[1].mainTexture = null;
            _materials[1].mainTexture = DeadOnlyTummy;
            MeshObj.renderer.materials = _materials;
        }
    }
}
