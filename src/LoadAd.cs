/*
 * Declares a component whose Start and Update hooks have empty bodies.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class LoadAd : MonoBehaviour
{

    private void Start()
    {

    }

    private void Update()
    {

    }
}
