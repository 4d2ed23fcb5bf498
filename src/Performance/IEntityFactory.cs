using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace AADn.Performance
{
	/// <summary>
	/// What every entity factory offers to code that does not know the entity's type: creation,
	/// the lists that take each new entity, and the per-screen set-up and reset.
	/// </summary>
	public interface IEntityFactory
	{
		object CreateNew(float x, float y);
		object CreateNew(Vector3 position);
		object CreateNew(FlatRedBall.Graphics.Layer layer);
		int NewInstancesCreatedThisScreen { get; }
		void Initialize(string contentManagerName);
		void ClearListsToAddTo();
		void Destroy();
		List<IList> ListsToAddTo { get; }
	}
}
