using UnityEngine;

//This class creates and caches the motion vector shader and creates motion vector materials
public class MotionVectorMaterialFactory
{
    //Cached shader
    private static Shader m_motionVectorShader = null;

    //Returns the motion vector shader, find it if we haven't cached it yet
    public static Shader MotionVectorShader
    {
        get
        {
            // Unity's bool check also treats a destroyed shader as missing, so it is looked up
            // again.
            if (!m_motionVectorShader)
            {
                m_motionVectorShader = Shader.Find("Hidden/Motion Vectors");
            }
            return m_motionVectorShader;
        }
    }

    //Generates and returns a new motion vector material
    public static Material NewMaterial()
    {
        // Every call allocates a new material, which the caller owns and must destroy.
        return new Material(MotionVectorShader);
    }
}        
