/*
 * Accepts every entity: IsSatisfiedby returns an empty ValidationResult, which FluentValidation
 * reports as valid.
 */
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using ObvaRen.Genesis.Framework.PDS.TagValidator;

namespace ObvaRen.TagValidators.Series.Two
{
	public class GCBase : ITagSpecificValidator
	{
		public GCBase()
		{
		}

		public override ValidationResult IsSatisfiedby(EntityBase entity)
		{
			return new ValidationResult();
		}
	}
}
