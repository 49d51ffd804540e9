using AutoMapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace CALVITOR.CP.Controls.Helpers
{
    public static class IgnoreAutoMapperExtensions
    {
        /// <summary>
        /// Ignores every destination member that the map for this type pair
        /// leaves unmapped by convention. The unmapped names come from a map of the same pair built
        /// alone, so this also works inside the static Mapper.Initialize.
        /// </summary>
        public static IMappingExpression<TSource, TDestination> IgnoreAllNonExisting
        <TSource, TDestination>(this IMappingExpression<TSource, TDestination> expression)
        {
            var sourceType = typeof(TSource);
            var destinationType = typeof(TDestination);
            var existingMaps = new MapperConfiguration(cfg => { cfg.SkipConstrainedExtensionMethods(); cfg.CreateMap<TSource, TDestination>(); }).GetAllTypeMaps().First(x => x.SourceType.Equals(sourceType)
              && x.DestinationType.Equals(destinationType));
            foreach (var property in existingMaps.GetUnmappedPropertyNames())
            {
                expression.ForMember(property, opt => opt.Ignore());
            }
            return expression;
        }
        /// <summary>
        /// AutoMapper 8 tries every generic extension method of System.Linq on a string member (as
        /// IEnumerable of char); on .NET 10 some of them constrain their type argument, which char
        /// breaks, and building the maps throws. Those are taken out of the methods it searches.
        /// Call it first in a configuration.
        /// </summary>
        public static void SkipConstrainedExtensionMethods(this IProfileExpression configuration)
        {
            var methods = (List<MethodInfo>)typeof(Profile).GetField("_sourceExtensionMethods", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(configuration);
            methods.RemoveAll(m => m.IsGenericMethodDefinition && m.GetGenericArguments().Any(a => a.GetGenericParameterConstraints().Length > 0 || a.GenericParameterAttributes != GenericParameterAttributes.None));
        }

        /// <summary>
        /// Ignores members named after source properties marked ReadOnly.
        /// </summary>
        public static IMappingExpression<TSource, TDestination> IgnoreReadOnly<TSource, TDestination>
            (this IMappingExpression<TSource, TDestination> expression)
        {
            var sourceType = typeof(TSource);

            foreach (var _property in sourceType.GetProperties())
            {

                // The cast assumes the attribute collection always returns a ReadOnlyAttribute for
                // the property; the ignore is keyed by the source property name on the
                // destination.
                if (((ReadOnlyAttribute)TypeDescriptor.GetProperties(sourceType)[_property.Name].Attributes[typeof(ReadOnlyAttribute)]).IsReadOnly)
                    expression.ForMember(_property.Name, opt => opt.Ignore());
            }
            return expression;
        }
    }
}
