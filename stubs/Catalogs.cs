// Stand-in for Tekla Structures (Tekla.Structures.Catalogs): the material catalog is the file
// materials.txt beside this assembly, one material a line: its name and its type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Tekla.Structures.Catalogs
{
    public class MaterialItem
    {
        public enum MaterialItemTypeEnum { MATERIAL_STEEL, MATERIAL_CONCRETE, MATERIAL_TIMBER, MATERIAL_MISC }

        public string MaterialName { get; set; }
        public MaterialItemTypeEnum Type { get; set; }
    }

    public class MaterialItemEnumerator
    {
        private readonly IEnumerator<MaterialItem> items;

        internal MaterialItemEnumerator(IEnumerable<MaterialItem> items)
        {
            this.items = items.GetEnumerator();
        }

        public MaterialItem Current => items.Current;

        public bool MoveNext() => items.MoveNext();
    }

    public class CatalogHandler
    {
        public MaterialItemEnumerator GetMaterialItems()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(CatalogHandler).Assembly.Location), "materials.txt");
            // Lines that do not split into exactly two fields are skipped here; the real handler
            // asks the running program's catalog.
            return new MaterialItemEnumerator(File.ReadAllLines(file)
                .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length == 2)
                .Select(fields => new MaterialItem
                {
                    MaterialName = fields[0],
                    Type = (MaterialItem.MaterialItemTypeEnum)Enum.Parse(typeof(MaterialItem.MaterialItemTypeEnum), "MATERIAL_" + fields[1])
                }).ToList());
        }
    }
}
