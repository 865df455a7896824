/*
 * Maps table barcodetemplate: paper size and four margins, Row and Column integers, optional
 * custom barcode size and spacing, border settings, and a link to a label design template with a
 * flag for using it.
 */
using System;
using LinqToDB.Mapping;
using Nordabex.Database.Base;

namespace Nordabex.Database.Table
{
    [Table(Name = "barcodetemplate")]
    public class BarcodeTemplate : DefaultField, IEntity
    {
        /// <summary>
        /// Generated by the database and left out of inserts.
        /// </summary>
        [Column(SkipOnInsert = true, IsIdentity = true, IsPrimaryKey = true), PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        [Column]
        public String Name { get; set; }

        [Column]
        public Double PaperWidth { get; set; }

        [Column]
        public Double PaperHeight { get; set; }

        [Column]
        public Int32 Row { get; set; }

        /// <summary>
        /// The property named Column does not clash with the [Column] attribute above it, because
        /// attribute syntax resolves to ColumnAttribute.
        /// </summary>
        [Column]
        public Int32 Column { get; set; }

        [Column]
        public Double MarginTop { get; set; }

        [Column]
        public Double MarginLeft { get; set; }

        [Column]
        public Double MarginBottom { get; set; }

        /// <summary>
        /// The mapping keeps the spelling MarginRigth: with no Name given, [Column] maps to a
        /// column named after the property, so renaming the property changes the column.
        /// </summary>
        [Column]
        public Double MarginRigth { get; set; }

        [Column]
        public Boolean IsCustomBarcodeSize { get; set; }

        [Column]
        public Double BarcodeWidth { get; set; }

        [Column]
        public Double BarcodeHeight { get; set; }

        [Column]
        public Boolean IsCustomBarcodeSpace { get; set; }

        [Column]
        public Double BarcodeSpaceRow { get; set; }

        [Column]
        public Double BarcodeSpaceColumn { get; set; }

        [Column]
        public Int32 BarcodeBorderType { get; set; }

        [Column]
        public Boolean IsPrintBorder { get; set; }

        [Column]
        public Double BorderWidth { get; set; }

        [Column]
        public Boolean IsSystem { get; set; }

        /// <summary>
        /// This is an Int32, not a nullable type, so an unset value reads 0.
        /// </summary>
        [Column]
        public Int32 LabelDesignTemplateId { get; set; }

        [Column]
        public Boolean IsUseLabelDesignTemplate { get; set; }
    }
}
