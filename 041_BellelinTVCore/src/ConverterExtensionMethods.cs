/*
 * Digs a value of type OutputModel out of layers of wrappers. First the source itself is checked:
 * it may already be an OutputModel, or a decorator, base decorator or container whose inner object
 * is one. If not, the loop peels wrappers typed on InputModel one layer at a time and runs the
 * same four checks on each inner object. When there are no more layers to peel,
 * default(OutputModel) is returned.
 */
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Core
{
    public static class ConverterExtensionMethods
    {
        public static OutputModel ConvertDecorating<InputModel, OutputModel>(this InputModel source)
        {
            //Decorated Model Conversion
            if(source is OutputModel convertedSource)
            {
                return convertedSource;
            }

            ////Decorated Model Conversion
            if(source is IDecorator<OutputModel> convertingDecorator)
            {
                return convertingDecorator.DecoratedObject;
            }

            ////Container Model Converter
            if(source is IContainer<OutputModel> convertingContainer)
            {
                return convertingContainer.ContainedItem;
            }

            ////Decorated Model Conversion
            if(source is IDecoratorPattern<OutputModel> convertingBaseDecorator)
            {
                return convertingBaseDecorator.DecoratedObject;
            }

            InputModel objectToConvert = source;
            IDecoratorPattern<InputModel> baseDecorator = null;
            IDecorator<InputModel> decorator = null;
            IContainer<InputModel> container = null;

            // Each pass unwraps one layer, preferring IDecorator, then IDecoratorPattern, then
            // IContainer. A null inner object matches none of the casts, so the loop stops and the
            // default is returned. Example: with InputModel IFoo, an IDecorator<IFoo> wrapping a
            // Bar that implements IContainer<Baz> gives, for Baz, the first pass unwrapping to
            // Bar, which is not a Baz, then the container check returning its item.
            while((decorator = objectToConvert as IDecorator<InputModel>) != null
                || (baseDecorator = objectToConvert as IDecoratorPattern<InputModel>) != null
                || (container = objectToConvert as IContainer<InputModel>) != null)
            {
                ////Get an inner object
                if(decorator != null )
                {
                    objectToConvert = decorator.DecoratedObject;
                }
                else if(baseDecorator != null )
                {
                    objectToConvert = baseDecorator.DecoratedObject;
                }
                else
                {
                    objectToConvert = container.ContainedItem;
                }

                // The result can come from the inner object itself or from one further layer of a
                // wrapper typed on OutputModel.
                if (objectToConvert is OutputModel toConvertObject)
                {
                    return toConvertObject;
                }
                
                //Decorated Model Conversion
                if(objectToConvert is IDecorator<OutputModel> convertingConvertedDecorator)
                {
                    return convertingConvertedDecorator.DecoratedObject;
                }

                ////Decorated Model Conversion
                if(objectToConvert is IDecoratorPattern<OutputModel> convertingConvertedBaseDecorator)
                {
                    return convertingConvertedBaseDecorator.DecoratedObject;
                }

                ////Container Model Converter
                if(objectToConvert is IContainer<OutputModel> convertingConvertedContainer)
                {
                    return convertingConvertedContainer.ContainedItem;
                }

            }

            return default(OutputModel);
        }
    }
}
