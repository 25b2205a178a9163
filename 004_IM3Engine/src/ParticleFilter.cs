/*
 * Stochastic search for a low-energy conformation: clones of the molecule are jittered, optimized
 * with IMOptimizer and then resampled so that lower energies are favored. After levelCount rounds,
 * the particle with the lowest plain ForceField energy is returned. The static Random drives only
 * the resampling draw.
 */
using System;
using Basics;

namespace IM3Engine
{
    class ParticleFilter
    {
        static Random rand = new Random();

        public ParticleFilter()
        {

        }

        /// <summary>
        /// particleCount must be at least 1, since particles[0] and detector[0] are read
        /// unconditionally; with levelCount 0 the unmodified clone particles[0] is returned.
        /// </summary>
        public MMCore.Molecule Optimize(MMCore.Molecule m, int levelCount, int particleCount)
        {
            MMCore.Molecule[] particles = new MMCore.Molecule[particleCount];
            double[] detector = new double[particleCount];

            IMOptimizer optimizer = new IMOptimizer(UnconstrainedOptimizer.LineSearchMethod.BRENTS, m);
            for (int i = 0; i < particleCount; i++)
                particles[i] = m.Clone();
            for (int level = 0; level < levelCount; level++)
            {
                Console.WriteLine("=========Particle Filter Level:" + level);
                for (int i = 0; i < particleCount; i++)
                {
                    RandomizeMolecule(particles[i]);
                    // One optimizer is reused, and assigning Molecule points it at each particle
                    // in turn before PRoptimize.
                    optimizer.Molecule = particles[i];
                    optimizer.PRoptimize(true);
                    // detector stores running sums of energies, so energies 2 and 3 give 2 and 5,
                    // and each particle's own energy is detector[i] - detector[i - 1].
                    if (i == 0)
                        detector[i] = MMCore.ForceField.Instance.CalculateEnergy(particles[i]);
                    else
                        detector[i] = detector[i - 1] + MMCore.ForceField.Instance.CalculateEnergy(particles[i]);
                }

                double max = detector[0];
                for (int i = 1; i < particleCount; i++)
                    max = Math.Max(max, detector[i] - detector[i - 1]);
                // Turns each particle's energy e into max - e, where max is the highest single
                // particle energy. With energies 2 and 3, max is 3 and the weights become 1 and 0,
                // so lower energy gets more weight. Walking backwards keeps detector[i - 1] a
                // running sum when it is read.
                for (int i = particleCount - 1; i >= 0; i--)
                {
                    if (i == 0)
                        detector[i] = max - detector[i];
                    else
                        detector[i] = max - (detector[i] - detector[i - 1]);
                }

                // Turns the weights into a cumulative sum, so weights 1 and 0 become 1 and 1, and
                // the last entry is the total weight.
                for (int i = 1; i < particleCount; i++)
                    detector[i] += detector[i - 1];

                MMCore.Molecule[] newParticles = new MMCore.Molecule[particleCount];
                for (int i = 0; i < particleCount; i++)
                {
                    // Roulette draw: with cumulatives 1 and 1 and point 0.4, j is 0. If all
                    // energies are equal, every weight is 0, point is 0 and particle 0 is chosen
                    // every time.
                    double point = rand.NextDouble();
                    point *= detector[particleCount - 1];
                    for (int j = 0; j < particleCount; j++)
                    {
                        if (detector[j] >= point)
                        {
                            newParticles[i] = particles[j].Clone();
                            break;
                        }
                    }
                }

                particles = newParticles;

            }

            // Ranks with ForceField energy, not the IMForceField energy the optimizer minimized.
            int best = 0;
            for (int i = 1; i < particleCount; i++)
                if (MMCore.ForceField.Instance.CalculateEnergy(particles[i]) < MMCore.ForceField.Instance.CalculateEnergy(particles[best]))
                    best = i;
            return particles[best];
        }

        private void RandomizeMolecule(MMCore.Molecule m)
        {
            foreach (MMCore.Atom a in m.Atoms)
            {
                // Jitters each coordinate in place with a normal draw centered at 0 with spread
                // .025, so particles leave their shared position before optimizing.
                a.Location.X += MoreMath.GenerateNormalRandom(0, .025);
                a.Location.Y += MoreMath.GenerateNormalRandom(0, .025);
                a.Location.Z += MoreMath.GenerateNormalRandom(0, .025);
            }
        }
    }
}
