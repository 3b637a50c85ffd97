using UnityEngine;
using UnityEngine.Events;

public class SentenceCall : MonoBehaviour
{
    public UnityEvent sentence;

    // Start is called before the first frame update
    private void Start()
    {
        // Runs once before the first frame, calling every attached listener.
        sentence.Invoke();
    }
}
