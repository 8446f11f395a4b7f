using System;
using System.Collections;
namespace A
{
	// Questionnaire Array for a list of people for which we need the entry of personal data
	//
	public class QA : System.Collections.CollectionBase
	{
		public QA()
		{
		}

		public virtual void S(NA dependent)
		{
			int n = List.Add((NA)dependent);
		}

        /// <summary>
        /// Read-only. IndexerName only changes the indexer's name as seen from other .NET
        /// languages.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("U")]
		public virtual NA this[int index]
		{
			get
			{
				return (NA)List[index];
			}
		}
	}
}
