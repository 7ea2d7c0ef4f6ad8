// Stand-in for org.objectweb.asm.MethodVisitor (the ASM bytecode library, which the driver's proxy generator emits
// Java bytecode with). The library was not carried over into this build: the generator's helpers (proxy/Utils) throw
// NoClassDefFoundError naming it wherever they would emit code, and cast their argument to it first, so only the type
// is needed.
namespace org.objectweb.asm
{
    public abstract partial class MethodVisitor
    {
    }
}
