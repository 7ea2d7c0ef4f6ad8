namespace oracle.jdbc.proxy
{
	/// <summary>
	/// The proxy generator. For a proxy base class and the set of its ProxyFor interfaces that a
	/// delegate implements, it works out from the annotations of the base class chain (collected by
	/// ProxyMethodCollector) what the proxy does for each interface method: which Pre, Post and
	/// OnError hooks it calls, how it wraps the result (ProxyResult), and whether the base class
	/// implements the method itself; then it writes the proxy class as Java bytecode with ASM. ASM
	/// was not carried over into this build: Utils, which emits the instructions, throws
	/// NoClassDefFoundError where it would emit, so generation ends at the first instruction and
	/// only the proxy classes kept as source (ConnectionProxy, ProxyConnection, ResultSetProxy)
	/// exist.
	/// </summary>
	internal sealed partial class ClassGenerator : global::java.lang.Object
	{
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		private ClassGenerator()
		{
		}

		/// <summary>
		/// The bytecode of the proxy class: checks the base class's accessors and plans every method
		/// first, then writes the class; in this build the writing throws NoClassDefFoundError (see
		/// the class summary). A base class without one GetDelegate, SetDelegate and GetCreator
		/// method throws RuntimeException before that.
		/// </summary>
		internal static byte[] generateBytecode(global::java.lang.Class baseClass, global::java.lang.Class[] interfaces, global::oracle.jdbc.proxy.AnnotationsRegistry registry)
		{
			global::java.util.Map methodMap = collect(baseClass);
			findAccessor(baseClass, methodMap, global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.GetDelegate>.Value);
			findAccessor(baseClass, methodMap, global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.SetDelegate>.Value);
			findAccessor(baseClass, methodMap, global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.GetCreator>.Value);
			planMethods(baseClass, interfaces, registry);
			// The constructor is written first. It stores its Object argument in the delegate
			// field, typed as the last, most derived, interface, so its first instruction is that
			// cast; there is no ASM MethodVisitor in this build to write it to.
			object methodVisitor = null;
			global::oracle.jdbc.proxy.Utils.cast(methodVisitor, global::ikvm.@internal.ClassLiteral<object>.Value, interfaces[interfaces.Length - 1]);
			// The class's bytes would come from ASM's ClassWriter.
			throw new global::java.lang.NoClassDefFoundError("org.objectweb.asm.ClassWriter");
		}

		/// <summary>
		/// What the proxy does for each public method of the interfaces (their inherited methods
		/// included; a method several interfaces share, once, for the first interface that has it).
		/// </summary>
		internal static global::oracle.jdbc.proxy.ClassGenerator.ProxiedMethod[] planMethods(global::java.lang.Class baseClass, global::java.lang.Class[] interfaces, global::oracle.jdbc.proxy.AnnotationsRegistry registry)
		{
			global::java.util.Map methodMap = collect(baseClass);
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> pres = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> posts = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> errors = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			global::java.util.Iterator it = methodMap.values().iterator();
			while (it.hasNext())
			{
				global::java.lang.reflect.Method method = (global::java.lang.reflect.Method)it.next();
				if (method.isAnnotationPresent(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.Pre>.Value))
				{
					pres.Add(method);
				}
				if (method.isAnnotationPresent(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.Post>.Value))
				{
					posts.Add(method);
				}
				if (method.isAnnotationPresent(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.OnError>.Value))
				{
					errors.Add(method);
				}
			}
			global::oracle.jdbc.proxy.annotation.ProxyResultPolicy classPolicy = registry.getClassPolicy(baseClass);
			global::System.Collections.Generic.List<ProxiedMethod> planned = new global::System.Collections.Generic.List<ProxiedMethod>();
			global::java.util.HashMap seen = new global::java.util.HashMap();
			foreach (global::java.lang.Class face in interfaces)
			{
				foreach (global::java.lang.reflect.Method method in face.getMethods(GetCallerId()))
				{
					global::oracle.jdbc.proxy.MethodSignature signature = new global::oracle.jdbc.proxy.MethodSignature(method);
					if (seen.get(signature) != null)
					{
						continue;
					}
					seen.put(signature, method);
					planned.Add(plan(method, signature, methodMap, pres, posts, errors, classPolicy));
				}
			}
			return planned.ToArray();
		}

		/// <summary>The methods of the base class and of its annotated ancestors, by signature.</summary>
		private static global::java.util.Map collect(global::java.lang.Class baseClass)
		{
			global::java.util.Map methodMap = new global::java.util.HashMap();
			new global::oracle.jdbc.proxy.ProxyMethodCollector(baseClass, methodMap).run();
			return methodMap;
		}

		private static ProxiedMethod plan(global::java.lang.reflect.Method method, global::oracle.jdbc.proxy.MethodSignature signature, global::java.util.Map methodMap, global::System.Collections.Generic.List<global::java.lang.reflect.Method> pres, global::System.Collections.Generic.List<global::java.lang.reflect.Method> posts, global::System.Collections.Generic.List<global::java.lang.reflect.Method> errors, global::oracle.jdbc.proxy.annotation.ProxyResultPolicy classPolicy)
		{
			global::java.lang.Class returnType = method.getReturnType();
			bool isVoid = returnType == global::java.lang.Void.TYPE;
			ProxiedMethod planned = new ProxiedMethod();
			planned.method = method;
			planned.pre = select("Pre", method, signature, pres);
			// A void method's post hook takes the Method only; any other's takes the result too, as
			// a parameter its return type fits (a primitive one as itself or as Object).
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> fitting = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			foreach (global::java.lang.reflect.Method hook in posts)
			{
				global::java.lang.Class[] parameters = hook.getParameterTypes();
				if (isVoid ? parameters.Length == 1 : parameters.Length == 2 && accepts(parameters[1], returnType))
				{
					fitting.Add(hook);
				}
			}
			planned.post = select("Post", method, signature, fitting);
			// An error hook serves a method that may throw its exception class, a void method with
			// a void hook and any other with one that returns the result to give instead.
			fitting = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			foreach (global::java.lang.reflect.Method hook in errors)
			{
				global::java.lang.Class thrown = ((global::oracle.jdbc.proxy.annotation.OnError)hook.getAnnotation(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.OnError>.Value)).value();
				bool hookVoid = hook.getReturnType() == global::java.lang.Void.TYPE;
				if (hookVoid == isVoid && declares(method, thrown))
				{
					fitting.Add(hook);
				}
			}
			planned.onError = select("OnError", method, signature, fitting);
			// The base class's own method of the same signature: a concrete one is called instead
			// of the delegate; either may carry the method's ProxyResult.
			global::java.lang.reflect.Method own = (global::java.lang.reflect.Method)methodMap.get(signature);
			global::oracle.jdbc.proxy.annotation.ProxyResultPolicy policy = null;
			if (own != null)
			{
				if ((own.getModifiers() & global::java.lang.reflect.Modifier.ABSTRACT) == 0)
				{
					planned.implementation = own;
				}
				global::oracle.jdbc.proxy.annotation.ProxyResult result = (global::oracle.jdbc.proxy.annotation.ProxyResult)own.getAnnotation(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyResult>.Value);
				if (result != null)
				{
					policy = result.value();
				}
			}
			if (policy == null)
			{
				policy = classPolicy ?? global::oracle.jdbc.proxy.annotation.ProxyResultPolicy.MANUAL;
			}
			// A primitive result, or none, has nothing to wrap.
			planned.policy = returnType.isPrimitive() ? global::oracle.jdbc.proxy.annotation.ProxyResultPolicy.MANUAL : policy;
			return planned;
		}

		/// <summary>
		/// The hook of a kind for a method: the one whose Methods lists it, else the one without
		/// Methods; null when there is none; more than one throws RuntimeException.
		/// </summary>
		private static global::java.lang.reflect.Method select(string kind, global::java.lang.reflect.Method method, global::oracle.jdbc.proxy.MethodSignature signature, global::System.Collections.Generic.List<global::java.lang.reflect.Method> hooks)
		{
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> specific = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> general = new global::System.Collections.Generic.List<global::java.lang.reflect.Method>();
			foreach (global::java.lang.reflect.Method hook in hooks)
			{
				global::oracle.jdbc.proxy.annotation.Methods methods = (global::oracle.jdbc.proxy.annotation.Methods)hook.getAnnotation(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.Methods>.Value);
				if (methods == null)
				{
					general.Add(hook);
					continue;
				}
				foreach (global::oracle.jdbc.proxy.annotation.Signature listed in methods.signatures())
				{
					if (new global::oracle.jdbc.proxy.MethodSignature(listed.name(), listed.args()).equals(signature))
					{
						specific.Add(hook);
						break;
					}
				}
			}
			global::System.Collections.Generic.List<global::java.lang.reflect.Method> chosen = specific.Count > 0 ? specific : general;
			if (chosen.Count > 1)
			{
				throw new global::java.lang.RuntimeException("more than one @" + kind + " hook for " + signature.toString() + ": " + chosen[0].getName() + ", " + chosen[1].getName());
			}
			return chosen.Count == 0 ? null : chosen[0];
		}

		/// <summary>Whether a hook parameter of class parameter takes a result of class type.</summary>
		private static bool accepts(global::java.lang.Class parameter, global::java.lang.Class type)
		{
			if (type.isPrimitive())
			{
				return parameter == type || parameter == global::ikvm.@internal.ClassLiteral<object>.Value;
			}
			return parameter.isAssignableFrom(type);
		}

		/// <summary>Whether the method's throws clause lets it throw the exception class.</summary>
		private static bool declares(global::java.lang.reflect.Method method, global::java.lang.Class exception)
		{
			foreach (global::java.lang.Class thrown in method.getExceptionTypes())
			{
				if (thrown.isAssignableFrom(exception))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The one method of the chain with the accessor annotation; none or several throw RuntimeException.</summary>
		private static global::java.lang.reflect.Method findAccessor(global::java.lang.Class baseClass, global::java.util.Map methodMap, global::java.lang.Class annotation)
		{
			global::java.lang.reflect.Method found = null;
			global::java.util.Iterator it = methodMap.values().iterator();
			while (it.hasNext())
			{
				global::java.lang.reflect.Method method = (global::java.lang.reflect.Method)it.next();
				if (method.isAnnotationPresent(annotation))
				{
					if (found != null)
					{
						throw new global::java.lang.RuntimeException(baseClass.getName() + " has more than one @" + annotation.getSimpleName() + " method");
					}
					found = method;
				}
			}
			if (found == null)
			{
				throw new global::java.lang.RuntimeException(baseClass.getName() + " has no @" + annotation.getSimpleName() + " method");
			}
			return found;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new global::oracle.jdbc.proxy.ClassGenerator.CallerIdentity();
			}
			return callerId;
		}

		private sealed class CallerIdentity : global::ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}

		/// <summary>What the proxy does for one interface method.</summary>
		internal sealed class ProxiedMethod
		{
			/// <summary>The interface method.</summary>
			internal global::java.lang.reflect.Method method;

			/// <summary>The hook called before the call, or null.</summary>
			internal global::java.lang.reflect.Method pre;

			/// <summary>The hook the result (or, for a void method, the end of the call) goes through, or null.</summary>
			internal global::java.lang.reflect.Method post;

			/// <summary>The hook an exception of its class goes to, or null (the exception goes to the caller).</summary>
			internal global::java.lang.reflect.Method onError;

			/// <summary>The base class's own implementation, called instead of the delegate, or null.</summary>
			internal global::java.lang.reflect.Method implementation;

			/// <summary>How the result is wrapped; MANUAL for a primitive result or none.</summary>
			internal global::oracle.jdbc.proxy.annotation.ProxyResultPolicy policy;
		}
	}
}
