/*
 * Supplies parameterless accessors that each turn a fixed integer into a resource string. The
 * integer goes to KeyResolver.KeyTable.Lookup, and whatever Lookup returns becomes the first
 * argument to ResourceManager.GetString, together with the shared resourceCulture. None of the 71
 * methods calls another, so they can be called in any order. What they depend on is the static
 * ResourceManager, resourceCulture and KeyResolver.KeyTable, all read again on each call rather
 * than captured here. Every method carries the same NoInlining attribute and the same one-line
 * body, differing only in its name and the integer it passes.
 */
namespace App.Resources {
    internal partial class ResourceStrings {
        
        /// <summary>
        /// NoInlining tells the JIT never to inline this method into its callers, so ResourceText01
        /// keeps its own frame in stack traces and its body is not copied into calling code.
        /// Dropping the attribute from one method would make it the only accessor here that the JIT
        /// may inline.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText01() {
            // Evaluation runs left to right: Lookup(55072) is called first, then resourceCulture
            // is read, then GetString runs with both. The culture is read at call time and nothing
            // is cached, so setting resourceCulture between two calls to ResourceText01 changes
            // what the second call returns, and each call pays for both lookups again.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55072), resourceCulture);
        }
        
        /// <summary>
        /// The attribute is written with global:: and its full namespace so that it binds to the
        /// runtime's MethodImplAttribute even if App.Resources or ResourceStrings contains a type
        /// named System or MethodImplAttribute; a shortened form could bind to the wrong type in
        /// that case.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText023() {
            // The integer is the only thing that sets ResourceText023 apart from its neighbours.
            // Changing 38680 to another value still compiles, and the method then silently returns
            // whatever entry the new value leads to.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38680), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText032() {
            // Method names do not follow the order of their arguments: ResourceText01 passes
            // 55072, ResourceText023 passes 38680 and ResourceText032 passes 55092. The value a
            // method uses can only be learned from its body, never worked out from its name.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55092), resourceCulture);
        }
        
        /// <summary>
        /// Being internal and static, ResourceText04 can be called from anywhere in the same
        /// assembly without creating an instance; the enclosing class is internal as well, so code
        /// outside the assembly does not see these accessors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText04() {
            // There is no try or catch, so any exception thrown by Lookup or by GetString reaches
            // the caller of ResourceText04 unchanged, and no default text is substituted.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55112), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText052() {
            // The value from GetString is returned as is, with no null check, trimming or
            // formatting, so any formatting or handling of a missing result is left to the caller.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55132), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText063() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55152), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText073() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55172), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText083() {
            // A caller that stores the string returned here keeps the text for the culture in
            // effect at the moment of the call. Later changes to resourceCulture reach only
            // callers that call ResourceText083 again.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55192), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText093() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55212), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText103() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55232), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText11() {
            // None of these methods assigns to ResourceManager, resourceCulture or KeyResolver,
            // and none calls a sibling. Adding, removing or reordering accessors in this
            // declaration therefore changes no other accessor's result.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55252), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText122() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55272), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText133() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55292), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText14() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55312), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText15() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55332), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText162() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55352), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText17() {
            // ResourceText17 starts a run of arguments below 40000, after the run from 55072 to
            // 55352. Checked one by one, all 71 integers here differ, so no two methods pass the
            // same value to Lookup; giving two methods the same value would make them return the
            // same text.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38698), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText18() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38804), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText193() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38820), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText202() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38838), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText213() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38854), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText22() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38872), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText232() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38890), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText24() {
            // ResourceManager, resourceCulture and KeyResolver.KeyTable must already be usable
            // when ResourceText24 is first called, because this body neither checks them nor sets
            // them up.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText252() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38926), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText26() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38942), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText27() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38960), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText283() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(38978), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText293() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39014), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText302() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39030), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText313() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText32() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39066), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText332() {
            // Callers in the assembly bind to these method names at compile time, so renaming
            // ResourceText332 or any sibling breaks each caller. Changing only the integer keeps
            // every caller compiling while altering the string they receive.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39084), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText34() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39102), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText352() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39120), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText36() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39138), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText373() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39156), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText382() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39174), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText393() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39192), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText403() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39210), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText413() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39226), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText423() {
            // Several threads may call ResourceText423 or its siblings at once. The method has no
            // locals and no fields of its own, so any ordering or locking behaviour comes from
            // Lookup, GetString and whatever code assigns resourceCulture.
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39244), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText43() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39262), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText442() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39280), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText452() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39298), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText462() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39314), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText473() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39332), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText48() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39350), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText49() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39368), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText502() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39386), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText513() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39422), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText522() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39438), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText53() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55372), resourceCulture);
        }
        
        /// <summary>
        /// ResourceText53 and ResourceText54 sit among methods passing values near 39000, yet they
        /// pass 55372 and 55390. A method's position in the class has no bearing on the value it
        /// uses or on its behaviour.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText54() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55390), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText552() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39456), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText563() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39592), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText57() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39610), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText582() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39628), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText59() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39646), resourceCulture);
        }
        
        /// <summary>
        /// ResourceText602 and ResourceText612 pass 55408 and 55426 but share nothing at run time
        /// beyond the static members they read. Each makes its own Lookup and GetString call, so an
        /// exception in one leaves the other unaffected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText602() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55408), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText612() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55426), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText62() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39664), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText63() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39796), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText643() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39832), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText65() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39850), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText663() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(39868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText673() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55444), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText683() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55462), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText693() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55480), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText70() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55498), resourceCulture);
        }
        
        /// <summary>
        /// A new accessor that follows this shape shares the culture handling and calling behaviour
        /// of the other 71. The shape is the same fully qualified NoInlining attribute, no
        /// parameters, and a single return that passes to Lookup an integer not yet used here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText71() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55516), resourceCulture);
        }
    }
}
