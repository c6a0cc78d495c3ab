/*
 * Pairs a bus index with a scene index. new int() sets SceneIndex to 0.
 */
namespace DLC02
{
    public class Scene
    {
        public byte Bus_index;

        public int SceneIndex = new int();
    }
}
