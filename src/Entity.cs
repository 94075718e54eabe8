/*
 * Inject sets each public InjectAttribute-marked field of the target to the first held service
 * whose type fits that field.
 */
using System;

namespace ElvaTro
{
    public class InjectAttribute : Attribute { }

    public class Entity
    {
        readonly object[] services;

        public Entity(params object[] services)
        {
            this.services = services;
        }

        public void Inject(object target)
        {
            foreach (var field in target.GetType().GetFields())
                if (Attribute.IsDefined(field, typeof(InjectAttribute)))
                    field.SetValue(target, Array.Find(services, field.FieldType.IsInstanceOfType));
        }
    }
}
