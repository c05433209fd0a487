/*
 * An empty Unity component: attaching it adds no fields or behaviour.
 */
using UnityEngine;

public class 鍠釪怡瞨坁籉赹詘 : MonoBehaviour
{
}
