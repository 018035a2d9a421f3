/*
 * Empty singleton; all of its behaviour comes from the Singleton base class.
 */
namespace DalneLio.Px
{
    using UnityEngine;

    public class TrainingWindowManager : Singleton<TrainingWindowManager>
    {
    }
}
