using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using GALREVAN.PIM.DB;

namespace GALREVAN.PIM.DB.Migrations
{
    public partial class InitDB : Migration
    {
        /// <summary>
        /// Rolls back the initial schema by dropping every catalog table, so all catalog data is
        /// lost.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A table cannot be dropped while another table still holds a foreign key to it, so
            // referencing tables must stay ahead of the tables they point to.
            migrationBuilder.DropTable(
                name: "ProductAttribute");

            migrationBuilder.DropTable(
                name: "ProductAttributeValue");

            migrationBuilder.DropTable(
                name: "ProductAttributeValueProductProductRel");

            migrationBuilder.DropTable(
                name: "ProductCategories");

            migrationBuilder.DropTable(
                name: "ProductPriceHistory");

            migrationBuilder.DropTable(
                name: "ProductPriceList");

            migrationBuilder.DropTable(
                name: "ProductPriceListItem");

            migrationBuilder.DropTable(
                name: "ProductProducts");

            migrationBuilder.DropTable(
                name: "ProductSupplierInfo");

            migrationBuilder.DropTable(
                name: "ProductSupplierTaxesRel");

            migrationBuilder.DropTable(
                name: "ProductTaxesRel");

            migrationBuilder.DropTable(
                name: "ProductTemplates");

            migrationBuilder.DropTable(
                name: "UomCategories");

            migrationBuilder.DropTable(
                name: "UomUoms");
        }
    }
}
