#pragma warning disable 1591

namespace MyDataTypeTools.My
{
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed partial class InternalXmlHelper
    {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private InternalXmlHelper()
        {
        }
        
        public static string get_Value(global::System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source)
        {
            foreach (System.Xml.Linq.XElement e in source) return e.Value;
            return default(string);
        }
        
        public static void set_Value(global::System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, string value)
        {
            foreach (System.Xml.Linq.XElement e in source)
            {
                e.Value = value;
                break;
            }
        }
        
        public static string get_AttributeValue(global::System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, System.Xml.Linq.XName name)
        {
            foreach (System.Xml.Linq.XElement e in source) return (string)e.Attribute(name);
            return default(string);
        }
        
        public static void set_AttributeValue(global::System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> source, System.Xml.Linq.XName name, string value)
        {
            foreach (System.Xml.Linq.XElement e in source)
            {
                e.SetAttributeValue(name, value);
                break;
            }
        }
        
        public static string get_AttributeValue(System.Xml.Linq.XElement source, System.Xml.Linq.XName name)
        {
            return (string)source.Attribute(name);
        }
        
        public static void set_AttributeValue(System.Xml.Linq.XElement source, System.Xml.Linq.XName name, string value)
        {
            source.SetAttributeValue(name, value);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Xml.Linq.XAttribute CreateAttribute(global::System.Xml.Linq.XName name, object value)
        {
            if ((value == null)) return null;
            return new System.Xml.Linq.XAttribute(name, value);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Xml.Linq.XAttribute CreateNamespaceAttribute(global::System.Xml.Linq.XName name, global::System.Xml.Linq.XNamespace ns)
        {
            global::System.Xml.Linq.XAttribute attr = new System.Xml.Linq.XAttribute(name, ns.NamespaceName);
            attr.AddAnnotation(ns);
            return attr;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(string[] inScopePrefixes, global::System.Xml.Linq.XNamespace[] inScopeNs, global::System.Collections.Generic.List<global::System.Xml.Linq.XAttribute> attributes, object obj)
        {
            if ((obj != null))
            {
                System.Xml.Linq.XElement elem = (obj as System.Xml.Linq.XElement);
                if ((elem != null)) return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, elem);
                global::System.Collections.IEnumerable seq = (obj as global::System.Collections.IEnumerable);
                if ((seq != null)) return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, seq);
            }
            return obj;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Xml.Linq.XElement RemoveNamespaceAttributes(string[] inScopePrefixes, global::System.Xml.Linq.XNamespace[] inScopeNs, global::System.Collections.Generic.List<global::System.Xml.Linq.XAttribute> attributes, System.Xml.Linq.XElement e)
        {
            if ((e != null))
            {
                System.Xml.Linq.XAttribute attr = e.FirstAttribute;
                while ((attr != null))
                {
                    System.Xml.Linq.XAttribute nextAttr = attr.NextAttribute;
                    if (attr.IsNamespaceDeclaration)
                    {
                        global::System.Xml.Linq.XNamespace ns = attr.Annotation<System.Xml.Linq.XNamespace>();
                        string prefix = attr.Name.LocalName;
                        if ((ns != null))
                        {
                            if (((inScopePrefixes != null) 
                                        && (inScopeNs != null)))
                            {
                                int i = 0;
                                for (
                                ; (i <= (inScopePrefixes.Length - 1)); 
                                ++i)
                                {
                                    string inScopePrefix = inScopePrefixes[i];
                                    global::System.Xml.Linq.XNamespace inScopeNamespace = inScopeNs[i];
                                    if (prefix.Equals(inScopePrefix))
                                    {
                                        if ((ns == inScopeNamespace)) attr.Remove();
                                        attr = null;
                                        break;
                                    }
                                }
                            }
                            if ((attr != null))
                            {
                                if ((attributes != null))
                                {
                                    int i = 0;
                                    for (
                                    ; (i <= (attributes.Count - 1)); 
                                    ++i)
                                    {
                                        System.Xml.Linq.XAttribute outScopeAttr = attributes[i];
                                        string localName = outScopeAttr.Name.LocalName;
                                        global::System.Xml.Linq.XNamespace outScopeNs = outScopeAttr.Annotation<System.Xml.Linq.XNamespace>();
                                        if ((outScopeNs != null))
                                        {
                                            if (prefix.Equals(localName))
                                            {
                                                if ((ns == outScopeNs)) attr.Remove();
                                                attr = null;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if ((attr != null))
                                {
                                    attr.Remove();
                                    attributes.Add(attr);
                                }
                            }
                        }
                    }
                    attr = nextAttr;
                }
            }
            return e;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private sealed class RemoveNamespaceAttributesClosure
        {
            
            private readonly string[] m_inScopePrefixes;
            
            private readonly global::System.Xml.Linq.XNamespace[] m_inScopeNs;
            
            private readonly global::System.Collections.Generic.List<global::System.Xml.Linq.XAttribute> m_attributes;
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, global::System.Xml.Linq.XNamespace[] inScopeNs, global::System.Collections.Generic.List<global::System.Xml.Linq.XAttribute> attributes)
            {
                this.m_inScopePrefixes = inScopePrefixes;
                this.m_inScopeNs = inScopeNs;
                this.m_attributes = attributes;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal global::System.Xml.Linq.XElement ProcessXElement(System.Xml.Linq.XElement elem)
            {
                return InternalXmlHelper.RemoveNamespaceAttributes(m_inScopePrefixes, m_inScopeNs, m_attributes, elem);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal object ProcessObject(object obj)
            {
                System.Xml.Linq.XElement elem = (obj as System.Xml.Linq.XElement);
                if ((elem != null)) return InternalXmlHelper.RemoveNamespaceAttributes(m_inScopePrefixes, m_inScopeNs, m_attributes, elem);
                return obj;
            }
        }
    }
}

#pragma warning restore 1591
