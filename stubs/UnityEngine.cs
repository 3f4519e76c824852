// Stand-in for the Unity engine: the members AdManager uses, and the engine's part of starting a component.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public MonoBehaviour()
    {
        Call("Awake");
        Call("Start");
    }

    object Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

    public void StartCoroutine(string methodName)
    {
        IEnumerator routine = (IEnumerator)Call(methodName);
        new Thread(() => {
            while (routine.MoveNext())
                if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.seconds * 1000));
        }) { IsBackground = true }.Start();
    }
}

public record WaitForSeconds(float seconds);
