/*
 * Builds a test scene once in Start, then steers the Main Camera with the arrow keys in Update.
 * Start spawns cubes, paints a texture in code and copies the scene objects named Cube, Quad and
 * House. Update turns the camera by the yaw r and moves it along that heading by speed.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    public NewBehaviourScript()
    {
        // At the 16 fps target this gives 0.05625 × 16 = 0.9 units of movement per second.
        speed = 0.05625f;
    }
    // Use this for initialization
    private void Start()
    {
        Application.targetFrameRate = 16;
        for (int y = 0;y < 3;y++) {
            for (int x = 0;x < 3;x++) {
                GameObject primitive = GameObject.CreatePrimitive(PrimitiveType.Cube);
                primitive.transform.position = new Vector3(x, 3, y);
                primitive.name = "testName";
                primitive.GetComponent<Renderer>().material.mainTexture = image1;
            }
        }

        m_texture = new Texture2D(128, 128, TextureFormat.ARGB32, false);

        for (int y = 0; y < m_texture.height; y++)
        {
            for (int x = 0; x < m_texture.width; x++)
            {
                // Pixels with odd x and even y turn red, so one pixel in four is red: (1,0) is
                // red, while (0,0) and (1,1) are white.
                if ((x & 1) != 0 && (y & 1) == 0)
                {
                    m_texture.SetPixel(x, y, Color.red);
                }
                else
                {
                    m_texture.SetPixel(x, y, Color.white);
                }
            }
        }

        m_texture.Apply();
        // Nine cubes share the name testName, so only the one cube Find returns gets the checker
        // texture.
        GameObject.Find("testName").GetComponent<Renderer>().material.mainTexture = m_texture;
        var aaa = GameObject.CreatePrimitive(PrimitiveType.Cube);
        aaa.name = "aaa";
        aaa.transform.position = new Vector3(-1, 2, -1);
        GameObject.Find("aaa").GetComponent<Renderer>().material.mainTexture = image1;

        GameObject cube = GameObject.Find("Cube");
        GameObject copyCube = Instantiate(cube) as GameObject;
        copyCube.transform.Translate(2, 0, 0);
        original2 = GameObject.Find("Quad");
        GameObject copyQuad = Instantiate(original2) as GameObject;
        copyQuad.transform.Translate(2, 0, 2);

        // This makes 35 × 35 = 1225 House copies, spaced 1.1 units apart.
        for (int y = 0; y < 35; y++)
        {
            for (int x = 0; x < 35; x++)
            {
                GameObject original = GameObject.Find("House");
                GameObject copy = Instantiate(original) as GameObject;
                copy.transform.Translate(x * 1.1f, 0, y * 1.1f);
            }
        }
    }

    // Update is called once per frame
    private void Update()
    {
        var po = GameObject.Find("Main Camera").transform.position;

        if (Input.GetKey(KeyCode.LeftArrow))
        {
            // At 16 fps, 3.75 degrees per frame is 60 degrees per second.
            r -= 3.75f;
            GameObject.Find("Main Camera").transform.rotation = Quaternion.Euler(0, r, 0);
        }
        if (Input.GetKey (KeyCode.RightArrow)) 
        {
            r += 3.75f;
            GameObject.Find("Main Camera").transform.rotation = Quaternion.Euler(0, r, 0);
        }
        if (Input.GetKey (KeyCode.UpArrow)) 
        {
            // The heading is r + 90 degrees, converted to radians. At r = 0 the camera moves along
            // +z, and at r = 90 along +x, which matches the way the camera faces.
            po.x -= speed * Mathf.Cos((r + 90) / 360f * (2 * Mathf.PI));
            po.z += speed * Mathf.Sin((r + 90) / 360f * (2 * Mathf.PI));
        }
        
        if (Input.GetKey (KeyCode.DownArrow)) 
        {
            po.x -= -speed * Mathf.Cos((r + 90) / 360f * (2 * Mathf.PI));
            po.z += -speed * Mathf.Sin((r + 90) / 360f * (2 * Mathf.PI));
        }


        // po is a copy of the position struct, so it must be written back.
        GameObject.Find("Main Camera").transform.position = po;
    }
}
