/*
 * Keeps the GameObject holding this component alive across scene loads, set once in Awake.
 */
using UnityEngine;
namespace DalneLio.Px
{
    public class DontDestroyOnLoad : MonoBehaviour
    {

        private void Awake()
        {
            GameObject.DontDestroyOnLoad(this.transform.gameObject);
        }
    }
}
