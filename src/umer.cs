/*
 * Clones one template as a child reset to the local origin, removes this component, and swaps a
 * Collision child for a copy of another template.
 */
using UnityEngine;

public class umer : MonoBehaviour
{
    public Transform trans;
    public Transform col;

    public void MakeItChild()    
    {       
        GameObject clone = GameObject.Instantiate(trans.gameObject, transform);        
        clone.transform.localPosition = Vector3.zero;        
        clone.transform.localRotation = Quaternion.identity;        
        clone.transform.localScale = Vector3.one;    
    }

    public void RemoveScript()
    {
        DestroyImmediate(this);
    }

    [ContextMenu("Apply Collider")]
    public void ApplyCollider()
    {
        Transform collision = transform.Find("Collision");
        // Collision is deleted only with two or more children; a lone one stays.
        if(transform.childCount > 1 && collision != null)
        {
            DestroyImmediate(collision.gameObject);
        }
        Instantiate(col, transform);
    }
}
