/*
 * Collects methods into a caller-supplied map keyed by MethodSignature, running as a Runnable
 * whose run starts traverse at targetClass. traverse records the declared methods of each class,
 * then recurses into its superclass. It stops at the top of the hierarchy or at the first class
 * lacking ProxyFor. Subclasses are visited before superclasses, so when two keys compare equal,
 * the superclass's put replaces the earlier entry.
 */
using System;

namespace oracle.jdbc.proxy
{
	[global::IKVM.Attributes.Implements(new string[] { "java.lang.Runnable" })]
	[global::IKVM.Attributes.SourceFile("ClassGenerator.java")]
	[global::IKVM.Attributes.EnclosingMethod("oracle.jdbc.proxy.ClassGenerator", "generateBytecode", "(Loracle.jdbc.proxy.GeneratedProxiesRegistry$Key;Loracle.jdbc.proxy.AnnotationsRegistry;)[B")]
	[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static)]
	internal sealed class ProxyMethodCollector : global::java.lang.Object, global::java.lang.Runnable
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal	global::java.lang.Class targetClass;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal	global::java.util.Map methodMap;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 95, 100, 129, 109, 129, 121, 51, 166, 110 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void traverse(global::java.lang.Class cls)
		{
			// Ends recursion once getSuperclass has run past the top of the chain, for example
			// above java.lang.Object.
			if (cls == null) {
				return;
			}
			// An unannotated class ends the walk, so annotated ancestors above it are never
			// visited.
			if (!cls.isAnnotationPresent(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyFor>.Value)) {
				return;
			}
			// Declared methods include non-public ones but not inherited ones; inherited methods
			// come from the recursive call below.
			global::java.lang.reflect.Method[] array = cls.getDeclaredMethods(GetCallerId());
			int num = array.Length;
			for (int i = 0; i < num; i++) {
				global::java.lang.reflect.Method method = array[i];
				methodMap.put(new global::oracle.jdbc.proxy.MethodSignature(method), method);
			}
			// Recursion depth equals the number of consecutive annotated classes from the starting
			// class upward.
			traverse(cls.getSuperclass());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(205)]
		internal ProxyMethodCollector(global::java.lang.Class a, global::java.util.Map a_2)
		{
			targetClass = a;
			methodMap = a_2;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(206)]
		public void run()
		{
			traverse(targetClass);
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			// Created on first use and then reused for every later lookup.
			if (callerId == null) {
				callerId = new global::oracle.jdbc.proxy.ProxyMethodCollector.CallerIdentity();
			}
			return callerId;
		}
		
		private sealed class CallerIdentity : global::ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
