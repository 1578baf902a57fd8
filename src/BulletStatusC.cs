/*
 * An empty MonoBehaviour subclass with no members of its own.
 */
using UnityEngine;

public class BulletStatusC : MonoBehaviour
{
}
