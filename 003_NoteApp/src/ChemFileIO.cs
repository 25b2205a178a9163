/*
 * Converts molecules to and from text and XML formats: XYZ export, the ChemPad 3D text format (a
 * header line, then an "Atoms:" section and a "Bonds:" section, each closed by a blank line), a 2D
 * molecule specification format with the same layout, and CML import. Writers wrap the caller's
 * stream in a StreamWriter and flush it without closing it, so the caller keeps the stream.
 * Readers rebuild bonds by mapping file IDs back to the objects created from the atom lines, so
 * atoms are always read before bonds. Numbers are formatted and parsed with the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using IM3Engine;

using MMCore;
using System.IO;

using Basics;

namespace NoteApp
{
    public class ChemFileIO
    {

        /// <summary>
        /// Written after the header text by both writers; ReadChemPad3D accepts only this exact
        /// string, while ReadChemPadMSpec does not check the number at all.
        /// </summary>
        public const String FILE_VERSION_NUMBER = "3.0";

        /// <summary>
        /// Writes XYZ text: the atom count, a title line carrying the force-field energy of m, then
        /// one line per atom with element name and X, Y, Z. For a 3-atom molecule the first line is
        /// "3".
        /// </summary>
        public static void WriteXYZ(Molecule m, Stream outputStream)
        {
            StreamWriter sWriter = new StreamWriter(outputStream);

            sWriter.WriteLine("" + m.Atoms.Count);
            // The energy is computed at write time and right-aligned in 15 columns with 7
            // decimals.
            sWriter.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0}\tEnergy: {1,15:0.0000000}", "ChemPad", ForceField.Instance.CalculateEnergy(m)));

            // Element name right-aligned in 3 columns, each coordinate in 15 columns with 5
            // decimals, so 1.5 prints as eight spaces followed by 1.50000.
            String format = "{0,3}{1,15:0.00000}{2,15:0.00000}{3,15:0.00000}";

            foreach(Atom a in m.Atoms)
            {
                Object[] pieces = new object[] { AtomUtils.AtomicNumberToName(a.AtomicNumber), a.Location.X, a.Location.Y, a.Location.Z };
                sWriter.WriteLine(String.Format(CultureInfo.InvariantCulture, format, pieces));
            }

            sWriter.Flush();
        }

        /// <summary>
        /// Writes the ChemPad 3D format with atom IDs equal to PermID minus the smallest PermID in
        /// m. Atoms with PermIDs 7, 8 and 10 are written as 0, 1 and 3, and a double bond between
        /// the last two becomes "1, 3, 2".
        /// </summary>
        public static void WriteChemPad3D(Molecule m, Stream outputStream)
        {
            StreamWriter sWriter = new StreamWriter(outputStream);

            sWriter.WriteLine("ChemPad 3D File: " + FILE_VERSION_NUMBER);
            sWriter.WriteLine("");
            sWriter.WriteLine("Atoms:");

            // first find the starting permID
            int startID = int.MaxValue;
            // For an empty molecule startID stays int.MaxValue, but no atom or bond line then uses
            // it.
            foreach (Atom a in m.Atoms)
            {
                if (a.PermID < startID)
                {
                    startID = a.PermID;
                }
            }

            // write out each atom relative to start ID
            foreach (Atom a in m.Atoms)
            {
                // Comma-separated fields padded to fixed widths; the reader tolerates the padding
                // because int.Parse and double.Parse accept leading whitespace.
                String format = "{0,5},{1,5},{2,15:0.00000},{3,15:0.00000},{4,15:0.00000}";
                Object[] pieces = new object[] {a.PermID-startID, a.Symbol, a.Location.X, a.Location.Y, a.Location.Z };
                sWriter.WriteLine(String.Format(CultureInfo.InvariantCulture, format, pieces));
            }

            sWriter.WriteLine("");
            sWriter.WriteLine("Bonds:");

            // write out each bond relative to start ID
            foreach (Bond b in m.Bonds)
            {
                String format = "{0,5},{1,5},{2,5}";
                // Bond ends go through the same offset, so they match the IDs on the atom lines.
                Object[] pieces = new object[] { b.A1.PermID-startID, b.A2.PermID-startID, b.Order };
                sWriter.WriteLine(format, pieces);
            }

            // This trailing blank line ends the Bonds section, which is what the reader's bond
            // loop stops on.
            sWriter.WriteLine("");
            sWriter.Flush();
        }

        /// <summary>
        /// Checks the first line for the ChemPad 3D header and dispatches on the version text after
        /// the first colon. Only FILE_VERSION_NUMBER is read; any other version raises IOException.
        /// </summary>
        public static Molecule ReadChemPad3D(Stream inputStream)
        {
            StreamReader sReader = new StreamReader(inputStream);

            String line = sReader.ReadLine();
            if (!line.StartsWith("ChemPad 3D File:"))
            {
                throw new IOException("Not a ChemPad 3D File");
            }
            // For "ChemPad 3D File: 3.0" this yields "3.0".
            String verNumS = line.Substring(line.IndexOf(':') + 1).Trim();

            if (verNumS == FILE_VERSION_NUMBER)
            {
                // The reader is passed on positioned just after the header line, so the section
                // search continues from there.
                return ReadChemPad3D3p0(ref sReader);
            }
            else
            {
                throw new IOException("File made by newer version of ChemPad.  Cannot be read");
            }
        }

        public static Molecule ReadCML(Stream inputStream)
        {
            return CMLReader.ReadCML(inputStream);
        }

        /// <summary>
        /// A stream that ends before a section header is rejected as not a ChemPad 3D file.
        /// </summary>
        protected static Molecule ReadChemPad3D3p0(ref StreamReader sReader)
        {
            // find "Atoms:" line
            Molecule m = new Molecule();
            // Maps each atom line's ID to its new Atom so that bond lines can refer to atoms by
            // ID. A repeated ID replaces the earlier entry, while both atoms stay in m.Atoms.
            Dictionary<int,Atom> id2atom = new Dictionary<int,Atom>();

            String line;
            // Skips any lines, including the blank line after the header, until the exact text
            // Atoms:.
            do
            {
                line = sReader.ReadLine();
                if (line == null)
                {
                    throw new IOException("Not a ChemPad 3D File");
                }
            } while (line != "Atoms:");

            // read till blank  
            line = sReader.ReadLine();
            // Each atom line is ID, symbol, X, Y, Z; the section ends at the first empty line.
            while (line != "")
            {
                List<String> tokens = StringUtils.Tokenize(line, ",".ToCharArray());
                int ID;
                AtomSymbol sym;
                double locx, locy, locz;
                ID = int.Parse(tokens[0]);
                sym = AtomSymbolUtils.ParseSymbol(tokens[1]);
                locx = double.Parse(tokens[2], CultureInfo.InvariantCulture);
                locy = double.Parse(tokens[3], CultureInfo.InvariantCulture);
                locz = double.Parse(tokens[4], CultureInfo.InvariantCulture);
                // Atoms are new objects; only their symbol and location come from the file.
                Atom a = new Atom();
                a.Symbol = sym;
                a.Location = new Wvec(locx, locy, locz);
                id2atom[ID] = a;
                m.Atoms.Add(a);

                line = sReader.ReadLine();
            }

            // find "Bonds:" line
            do
            {
                line = sReader.ReadLine();
                if (line == null)
                {
                    throw new IOException("Not a ChemPad 3D File");
                }
            } while (line != "Bonds:");

            // read till blank  
            line = sReader.ReadLine();
            // Each bond line is first atom ID, second atom ID, order.
            while (line != "")
            {
                List<String> tokens = StringUtils.Tokenize(line, ",".ToCharArray());
                int id1, id2, order;
                id1 = int.Parse(tokens[0]);
                id2 = int.Parse(tokens[1]);
                order = int.Parse(tokens[2]);
                Bond b = new Bond();
                // An ID that no atom line defined makes the dictionary lookup throw
                // KeyNotFoundException.
                b.A1 = id2atom[id1];
                b.A2 = id2atom[id2];
                b.Order = order;
                m.Bonds.Add(b);

                line = sReader.ReadLine();
            }

            return m;
        }

        /// <summary>
        /// Reads the 2D specification format. The header prefix is checked but its version is not.
        /// Atom lines give ID, atomic number and 2D position; bond lines give order, bond type name
        /// and the two atom IDs.
        /// </summary>
        public static MoleculeSpecification ReadChemPadMSpec(Stream inputStream)
        {
            StreamReader sReader = new StreamReader(inputStream);

            String line = sReader.ReadLine();
            if (!line.StartsWith("ChemPad Molecule Specification File:"))
            {
                throw new IOException("Not a ChemPad Molecule Specification File");
            }

            // find "Atoms:" line
            do
            {
                line = sReader.ReadLine();
                if (line == null)
                {
                    throw new IOException("Not a ChemPad Molecule Specification File");
                }
            } while (line != "Atoms:");

            // read till blank
            MoleculeSpecification spec = new MoleculeSpecification();
            // Maps file IDs to the created AtomSpecification objects, which are used to resolve
            // bond endpoints.
            Dictionary<int, AtomSpecification> ID2Atom = new Dictionary<int, AtomSpecification>();
            line = sReader.ReadLine();
            while (line != "")
            {
                List<String> tokens = StringUtils.Tokenize(line, ",".ToCharArray());
                int ID, atnum;
                float x,y;
                ID = int.Parse(tokens[0]);
                atnum = int.Parse(tokens[1]);
                x = float.Parse(tokens[2], CultureInfo.InvariantCulture);
                y = float.Parse(tokens[3], CultureInfo.InvariantCulture);
                AtomSpecification aSpec = new AtomSpecification( atnum, new System.Drawing.PointF(x,y));
                spec.Atoms.Add(aSpec);
                ID2Atom[ID] = aSpec;
                line = sReader.ReadLine();
            }

            // find "Bonds:" line
            do
            {
                line = sReader.ReadLine();
                if (line == null)
                {
                    throw new IOException("Not a ChemPad Molecule Specification File");
                }
            } while (line != "Bonds:");

            // read till blank
            line = sReader.ReadLine();
            while (line != "")
            {
                List<String> tokens = StringUtils.Tokenize(line, ",".ToCharArray());
                int o, a1, a2;
                BondSpecification.BondType t;
                o = int.Parse(tokens[0]);
                // The type is matched to a BondType member name ignoring case; an unknown name
                // makes Enum.Parse throw ArgumentException.
                t = (BondSpecification.BondType)Enum.Parse(typeof(BondSpecification.BondType),tokens[1],true);
                a1 = int.Parse(tokens[2]);
                a2 = int.Parse(tokens[3]);
                // Unlike the 3D format, the order comes first on these lines and the atom IDs
                // last.
                BondSpecification bSpec = new BondSpecification( o, ID2Atom[a1], ID2Atom[a2], t);
                spec.Bonds.Add(bSpec);

                line = sReader.ReadLine();
            }

            return spec;
        }

        /// <summary>
        /// Writes the specification format. Atoms are numbered by their position in spec.Atoms,
        /// starting at 0, and Atom2ID turns each bond's atom objects into those numbers. A bond
        /// whose atom is not in spec.Atoms makes that lookup throw.
        /// </summary>
        public static void WriteChemPadMSpec(MoleculeSpecification spec, Stream outputStream)
        {
            StreamWriter sWriter = new StreamWriter(outputStream);

            sWriter.WriteLine("ChemPad Molecule Specification File: " + FILE_VERSION_NUMBER);
            sWriter.WriteLine("");
            sWriter.WriteLine("Atoms:");

            // write out each atom and map from spec to id
            int count = 0;
            Dictionary<AtomSpecification, int> Atom2ID = new Dictionary<AtomSpecification,int>();
            foreach (AtomSpecification a in spec.Atoms)
            {
                String format = "{0,5},{1,5},{2,15:0.00000},{3,15:0.00000}";
                // Location2D X and Y are written as 15-wide fields with 5 decimals, read back as
                // floats.
                Object[] pieces = new object[] { count, a.AtomicNumber(), a.Location2D.X, a.Location2D.Y };
                sWriter.WriteLine(String.Format(CultureInfo.InvariantCulture, format, pieces));

                Atom2ID[a] = count;
                count++;
            }

            sWriter.WriteLine("");
            sWriter.WriteLine("Bonds:");

            // write out each bond
            foreach (BondSpecification b in spec.Bonds)
            {
                String format = "{0,5},{1,5},{2,5},{3,5}";
                // b.Type is written as its enum member name, which ReadChemPadMSpec parses back.
                Object[] pieces = new object[] { b.Order, b.Type, Atom2ID[b.A1], Atom2ID[b.A2] };
                sWriter.WriteLine(format, pieces);
            }

            sWriter.WriteLine("");
            sWriter.Flush();
        }

        /// <summary>
        /// Builds a Molecule from CML in two passes: first atoms and bonds become a
        /// MoleculeSpecification keyed by CML id, then those specifications become Atom and Bond
        /// objects.
        /// </summary>
        protected class CMLReader
        {


            // parse a CML file to a molecule
            public static Molecule ReadCML(Stream inputStream)
            {
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, loading the document does not fetch external DTDs or entities.
                xDoc.XmlResolver = null;
                xDoc.Load(new StreamReader(inputStream));

                MoleculeSpecification spec = new MoleculeSpecification();
                Dictionary<String, AtomSpecW3D> atomSet = new Dictionary<String, AtomSpecW3D>();

                XmlNamespaceManager nsMgr = new XmlNamespaceManager(xDoc.NameTable);
                // XPath names without a prefix match only elements in no namespace, so prefix x is
                // bound to the root element's namespace to match CML elements that carry one.
                nsMgr.AddNamespace("x", xDoc.DocumentElement.NamespaceURI);

                // Paths start at the document node, so the root element must be molecule. Each
                // atom needs x3, y3 and z3 attributes; a missing one gives an empty string and
                // float.Parse throws.
                foreach (XmlElement atom in xDoc.SelectNodes("x:molecule/x:atomArray/x:atom", nsMgr))
                {
                    String id = atom.GetAttribute("id");
                    float x = float.Parse(atom.GetAttribute("x3"), CultureInfo.InvariantCulture);
                    float y = float.Parse(atom.GetAttribute("y3"), CultureInfo.InvariantCulture);
                    float z = float.Parse(atom.GetAttribute("z3"), CultureInfo.InvariantCulture);
                    String element = atom.GetAttribute("elementType");
                    AtomSpecW3D a = new AtomSpecW3D(element, x, y, z);
                    spec.Atoms.Add(a);
                    // Add throws on a repeated atom id.
                    atomSet.Add(id, a);
                }

                foreach (XmlElement bond in xDoc.SelectNodes("x:molecule/x:bondArray/x:bond", nsMgr))
                {
                    String id = bond.GetAttribute("id");
                    // need to break up atomRefs2 attribute which is given as "id id" where the ids are defined in atoms
                    List<String> ids = StringUtils.Tokenize(bond.GetAttribute("atomRefs2"), " ".ToCharArray());
                    // Only the first two ids of atomRefs2 are used.
                    String firstID = ids[0];
                    String secondID = ids[1];
                    int order = int.Parse(bond.GetAttribute("order"));
                    // CML bonds always get BondType.NORMAL; no type is read from the file.
                    BondSpecification b = new BondSpecification(order, atomSet[firstID], atomSet[secondID], BondSpecification.BondType.NORMAL);
                    spec.Bonds.Add(b);
                }

                // convert this to a molecule
                Dictionary<AtomSpecW3D,Atom> apxm = new Dictionary<AtomSpecW3D,Atom>();

                // Second pass: apxm maps each specification to its new Atom so the bonds can be
                // rebuilt from specification references.
                Molecule m = new Molecule();
                foreach (AtomSpecW3D aspec in spec.Atoms)
                {
                    Atom a = new Atom();
                    // The symbol comes from AtomTyper applied to the whole specification, not
                    // directly from elementType.
                    a.Symbol = AtomTyper.Instance.TypeAtom(aspec);
                    a.Location = aspec.Location3D;
                    m.Atoms.Add(a);
                    apxm[aspec] = a;
                }

                foreach (BondSpecification bspec in spec.Bonds)
                {
                    Bond b = new Bond();
                    // Every atom specification in this spec was created as AtomSpecW3D, so the
                    // cast yields the dictionary key.
                    b.A1 = apxm[bspec.A1 as AtomSpecW3D];
                    b.A2 = apxm[bspec.A2 as AtomSpecW3D];
                    b.Order = bspec.Order;
                    m.Bonds.Add(b);
                }

                return m;
            }

            /// <summary>
            /// AtomSpecification that also carries a 3D location; the base constructor receives the
            /// atomic number converted from the CML element name.
            /// </summary>
            protected class AtomSpecW3D : AtomSpecification
            {
                public Wvec Location3D;
                public AtomSpecW3D(String element, float x, float y, float z) : base( AtomUtils.NameToAtomicNumber(element) )
                {
                    Location3D = new Wvec(x, y, z);
                }
            }

        }

    }
}
