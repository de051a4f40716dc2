/*
 * Entering the trigger as the player sets a flag. The next Update gives the glass shard a
 * per-instance copy of the material and clears the flag.
 */
using UnityEngine;

public class ShardChange : MonoBehaviour
{
    public Material material;

    public GameObject glassShard;
    private bool performTask;

    // Use this for initialization
    void Start()
    {
        material = (Material)Instantiate(material);
    }

    // Update is called once per frame
    void Update()
    {
        if (performTask)
        {
            if (glassShard != null && material != null)
            {
                // Both references are checked, so a missing shard or material is skipped without
                // error.
                glassShard.renderer.material = material;
            }
            performTask = false;
        }
    }

    void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag.Equals("Player"))
        {
            performTask = true;
        }
    }
}
