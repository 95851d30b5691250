// Stand-in for Unity's UnityEngine.Object: names, Destroy, Instantiate and DontDestroyOnLoad.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        /// <summary>Carried out by the frame loop once t seconds of frames have passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            Engine.destroys.Add((obj, Time.time + t));
        }

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            return Engine.Copy(original, parent);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }
    }
}
