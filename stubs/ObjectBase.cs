// Stand-in for Druid.Core.ObjectBase, the maker's own base class, which no registry serves.
// Holds only what this library calls: Set, handed on to CommunityToolkit.Mvvm's ObservableObject.
using System;
using System.Linq.Expressions;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Druid.Core
{
    public abstract class ObjectBase : ObservableObject
    {
        protected bool Set<T>(Expression<Func<T>> propertyExpression, ref T field, T newValue)
        {
            return SetProperty(ref field, newValue, ((MemberExpression)propertyExpression.Body).Member.Name);
        }
    }
}
