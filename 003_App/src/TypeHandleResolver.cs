/// <summary>
/// The obfuscator's module-token helper (024 has the full one); EmbeddedAssemblyResolver only uses it
/// to reach this assembly's manifest resources.
/// </summary>
internal class TypeHandleResolver
{
}
