using System;
using System.Collections;
using Basics;
using MMCore;

namespace IM3Engine
{
	internal class ModifiedOptimizer : IMOptimizer
	{
		protected ConformationBuilder builder;
		private IList atomsToOptimize;
		private int gCount=0;
		/// <summary>
		/// This is used when we are making a half distance conformation.
		/// ZERO is initially set to 0.01
		/// </summary>
		public ModifiedOptimizer(Molecule m, IList atomsToOptimize,ConformationBuilder builder) : base(UnconstrainedOptimizer.LineSearchMethod.MORE_THUENTE, m)
		{
			this.atomsToOptimize=atomsToOptimize;
			this.builder=builder;
			ZERO=0.01;
		}
		/// <summary>
		/// This is used when we are working on a transfer function.
		/// </summary>
		public ModifiedOptimizer(Molecule m, IList atomsToOptimize,double zero) : base(UnconstrainedOptimizer.LineSearchMethod.MORE_THUENTE, m)
		{
			this.atomsToOptimize=atomsToOptimize;
			builder=null;
			ZERO=zero;
		}
		public override void G()
		{
			base.G();
			int count=0;
			// Assumes g holds three entries per atom in Molecule.Atoms order. For example, the
			// third atom's entries sit at 6, 7 and 8.
			foreach(Atom atom in Molecule.Atoms)
			{
				bool contains=atomsToOptimize.Contains(atom);
				if(!contains)
				{
					// Zeroing the x, y and z gradient of every atom not in the list keeps the
					// optimizer from ever moving it, so fixed atoms stay where they are.
					g[count]=0;
					g[count+1]=0;
					g[count+2]=0;
				}
				count+=3;
			}
			gCount++;
			if(gCount==1)
			{
				// builder is null when built for transfer-function work, so no update event is
				// fired then.
				if(builder!=null)
					builder.FireUpdateEvent(false); //update the measure objects.
				gCount=0;
			}
		}
	}
}
