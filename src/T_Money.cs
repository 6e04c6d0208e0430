using UnityEngine;

// The game's money component.
public class T_Money : MonoBehaviour
{
}
