// Stand-in for the host's kernel class DictClass (a class's metadata by its id) and the kernel
// function classidget: only the class name, which the model's error messages show.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DictClass : XppObjectBase
    {
        private readonly int classId;

        public DictClass(int classId)
        {
            this.classId = classId;
        }

        public string Name() => PredefinedFunctions.classId2Name(classId);
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>The id of an object's class (the id given is the one the caller was compiled against).</summary>
        public static int classidget(XppObjectBase instance, int classId) => instance.handle();
    }
}
