/*
 * Locates types and embedded resources through reflection. Most methods load an assembly by the
 * container name, or resolve a type by name, then create an instance, read attributes, open a
 * manifest resource stream or invoke a method. String overloads parse a "name, container" string
 * into a ResourceLocation and delegate to the location overloads, which delegate to the name and
 * container overloads. LoadResource(string) first maps a resource ID to such a string through
 * ConfigurationManager. The class keeps no state, so calls can come in any order.
 */
using System;
using System.IO;
using System.Reflection;

using GALVONIX.Core.Configuration;
using GALVONIX.Core.Resources;

namespace GALVONIX.Core.Resources
{
    /// <summary>
    /// Permite recuperar recursos utilizando el gestor de recursos por
    /// defecto o proporcionando uno específico.
    /// </summary>
    public class ResourceManager
    {
        public string GetLocation(Object obj)
        {
            string ass = obj.GetType().AssemblyQualifiedName;
            string[] assss = ass.Split(',');
            return assss[0].Trim() + ", " + assss[1].Trim();
        }
        /// <summary>
        /// Returns null when the assembly loads but has no type by that name; Assembly.Load throws
        /// when the container names no loadable assembly.
        /// </summary>
        public Type GetResourceType(ResourceLocation argLocation)
        {
            Assembly a = Assembly.Load(argLocation.Container);
            Type t = a.GetType(argLocation.Name);
            return t;
        }

        public Stream LoadResource(ResourceLocation argLocation)
        {
            // This overload takes the container first, unlike LoadType.
            return LoadResource(argLocation.Container,argLocation.Name);
        }

        public Stream LoadResource(string argContainer,string argName)
        {
            Assembly a = Assembly.Load(argContainer);
            // The manifest name must be exactly container + "." + name: container "Lib" and name
            // "Img.logo.png" open "Lib.Img.logo.png". The stream is null when no resource matches,
            // and the caller must dispose it.
            Stream st = a.GetManifestResourceStream(argContainer + "." + argName);
            return st;            
        }
        public Stream LoadResource(string argResourceID)
        {
            // The configured value must be in "name, container" form; an unregistered ID yields
            // null and is reported as an Exception naming the ID.
            string r = ConfigurationManager.GetResource(argResourceID);
            if (r == null) throw new Exception("El recurso " + argResourceID + " no se encuentra registrado en el fichero de configuración.");
            ResourceLocation loc = new ResourceLocation(r);
            return LoadResource(loc);
        }

        public object LoadType(ResourceLocation argLocation)
        {
            return LoadType(argLocation.Name,argLocation.Container);
        }

        public object LoadType(string argName, string argContainer)
        {
            object verDetallesForm;
            Assembly a;
            
            a = Assembly.Load(argContainer);
            // The name lookup is case-sensitive and needs a parameterless constructor; a type
            // absent from the assembly gives null, which the check below turns into an Exception.
            verDetallesForm = a.CreateInstance(argName);
            
            if (verDetallesForm == null)
            {
                throw new Exception("No ha sido posible instanciar la clase " + argName + " del ensamblado " + argContainer);
            }
            return verDetallesForm;
        }
        public object LoadType(string argLocation)
        {
            ResourceLocation loc = new ResourceLocation(argLocation);
            return LoadType(loc);
        }
        
        public object LoadTypeByMethodReturnType(string typeName, string methodName)
        {
            Type type;
            Type retType;
            object o;
            try
            {
                // Throws on failure and ignores case; typeName must be assembly-qualified unless
                // the type is in the calling assembly or mscorlib.
                type = Type.GetType(typeName, true, true);

                MethodInfo mi = type.GetMethod(methodName);

                if (mi == null)
                    throw new ArgumentException("El método " + methodName + " no se encuentra en la clase " + typeName);
               
                retType = mi.ReturnType;
                    
                // Instantiates the method's return type, not typeName, which needs a parameterless
                // constructor; an overloaded methodName makes GetMethod throw
                // AmbiguousMatchException.
                o = Activator.CreateInstance(retType);
            }
            catch (ArgumentException argEx)
            {
                throw argEx;
            }
            catch (Exception ex)
            {
                // Other failures, such as TargetInvocationException from a throwing constructor,
                // are replaced by their inner exception when there is one.
                throw ex.InnerException ?? ex;
            }
            return o;
        }
        public object LoadType( ResourceLocation argLocation, object[] parameters)
        {
            return LoadType(argLocation.Name,argLocation.Container,parameters);
        }

        public object LoadType( string argName,string argContainer, object[] parameters)
        {
            object verDetallesForm;
            Assembly a;
            
            a = Assembly.Load(argContainer);
            // Picks a constructor by matching the runtime types of parameters: {5, "x"} needs one
            // taking an int and a string.
            verDetallesForm = a.CreateInstance(argName,false,BindingFlags.Default,null,parameters,null,null);
            
            if (verDetallesForm == null)
            {
                throw new Exception("No ha sido posible instanciar la clase " + argName + " del ensamblado " + argContainer);
            }
            return verDetallesForm;
        }
        public object LoadType(string argLocation,object[] parameters)
        {
            ResourceLocation loc = new ResourceLocation(argLocation);
            return LoadType( loc, parameters);
        }

        public object[] LoadTypeAttributes(ResourceLocation location)
        {
            if (location == null)
                throw new ArgumentNullException("location","La localización del tipo no puede ser nula.");

            return LoadTypeAttributes(location.Name,location.Container);
        }

        public object[] LoadTypeAttributes(string argName, string argContainer)
        {
            Assembly a;
            
            a = Assembly.Load(argContainer);
            Type t = a.GetType(argName);

            if (t == null)
                throw new ArgumentException("El tipo " + argName + " no es correcto.","location");

            // Passing true includes attributes inherited from base types.
            return t.GetCustomAttributes(true);
        }

        public object[] LoadTypeAttributes(string argLocation)
        {
            ResourceLocation loc = new ResourceLocation(argLocation);
            return LoadTypeAttributes(loc);
        }

        public object[] LoadTypeAttributes(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj","La instancia del tipo no puede ser nula.");

            // Uses the runtime type, so a subclass instance reports its own and inherited
            // attributes.
            Type t = obj.GetType();
            return t.GetCustomAttributes(true);
        }
        
        /// <summary>
        /// An empty string is rejected with ArgumentNullException just as null is.
        /// </summary>
        public object Execute(string typeName, string methodName, object[] parameters)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                throw new ArgumentNullException("typeName", "El nombre del tipo no puede ser nulo.");
            }

            if (string.IsNullOrEmpty(methodName))
            {
                throw new ArgumentNullException("methodName", "El nombre del método no puede ser nulo.");
            }

            Type type;
            object o;
            object res;
            try
            {
                type = Type.GetType(typeName, true, true);

                // A fresh instance is built on every call and discarded afterwards; it is created
                // before the method lookup, so its constructor runs even when the method is
                // missing.
                o = Activator.CreateInstance(type);

                MethodInfo mi = type.GetMethod(methodName);

                if (mi == null)
                    throw new ArgumentException("El método " + methodName + " no se encuentra en la clase " + typeName);

                // parameters must match the signature in count and type, and null suits a method
                // without parameters; an exception thrown inside arrives as
                // TargetInvocationException and is unwrapped below.
                res = mi.Invoke(o, parameters);
            }
            catch (ArgumentException argEx)
            {
                throw argEx;
            }
            catch (Exception ex)
            {
                throw ex.InnerException ?? ex;
            }
            return res;
        }
    }
}
