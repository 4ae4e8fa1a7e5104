/*
 * Declares Bootstrapper as an internal class with no fields, methods or behaviour.
 */
namespace Bootstrap
{
    internal class Bootstrapper { }
}
