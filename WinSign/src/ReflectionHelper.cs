// The helper that Sign.createSignatureBitmap calls through an obfuscated reflection call. What it hides is not in the
// repo and is not decoded or rebuilt here: this holds only what compiles, and it renders no bitmap.
namespace WinSign
{
    internal sealed class ReflectionHelper
    {
        internal static ReflectionHelper sg() { return new ReflectionHelper(); }

        internal static object sh() { return null; }

        internal object ajv(object target, string name, object[] args) { return null; }
    }
}
