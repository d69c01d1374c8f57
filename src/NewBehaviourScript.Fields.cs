/*
 * Holds the state of NewBehaviourScript; Player assigns image1 before Start.
 */
using UnityEngine;

public partial class NewBehaviourScript
{
    public Texture image1;
    private float speed;
    private float r;
    private Texture2D m_texture;
    private GameObject original2;
}
