using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace GALREVAN.PIM.DB.Migrations
{
    public partial class InitDB : Migration
    { }
}
