/*
 * Stores a triangle mesh as a shared vertex list plus an index list, three indices per triangle.
 * AddPolygon accepts only three-point polygons and reuses any stored vertex that Equals the
 * incoming one. Polygons rebuilds triangles from the indices, and Union feeds another mesh's
 * triangles back through AddPolygon so equal vertices merge.
 */
using System;
using System.Collections.Generic;

namespace ZennoRen
{
    public class Mesh
    {
        private List<Point3D> _vertices;
        private List<int> _indices;

        public List<Point3D> Vertices
        {
            get { return _vertices; }
        }

        public List<int> Indices
        {
            get { return _indices; }
        }

        /// <summary>
        /// True when either list is empty, so vertices with no triangles count as empty.
        /// </summary>
        public bool IsEmpty 
        {
            get {
                if (_vertices.Count == 0 || Indices.Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Sum of X, Y and Z over every indexed corner, truncated to int; a vertex shared by two
        /// triangles counts twice, e.g. corners (1,2,3) and (0.5,0.5,0) give 7, and different
        /// meshes can give the same number.
        /// </summary>
        public int MeshUniqueNumber
        {
            get
            {
                return GetMeshUniqueNumber();
            }
        }

        public List<List<Point3D>> Polygons
        {
            get {
                return GetPolygons();
            }
        }

        public Mesh()
        {
            _vertices = new List<Point3D>();
            _indices = new List<int>();
        }

        public void ConvertUnits(LengthUnits fromUnits, LengthUnits toUnits)
        {
            foreach (Point3D vertex in _vertices)
            {
                vertex.ConvertUnits(fromUnits, toUnits); 
            }
        }

        public void AddPolygon(List<Point3D> polygon)
        {
            // Anything but a triangle is dropped silently, keeping the index count a multiple of
            // three.
            if (polygon.Count != 3)
            {
                return;
            }

            foreach (Point3D vertex in polygon)
            {
                // Linear search per corner, so building a mesh of n vertices costs about n squared
                // comparisons.
                int vertexPosition = _vertices.FindIndex(x => x.Equals(vertex));

                if (vertexPosition >= 0)
                {
                    _indices.Add(vertexPosition);
                }
                else
                {
                    _vertices.Add(vertex);
                    // The new vertex was appended, so its index is the last position.
                    Indices.Add(_vertices.Count - 1);
                }
            }
        }

        public void Union(Mesh otherMesh)
        {
            foreach (List<Point3D> polygon in otherMesh.Polygons)
            {
                AddPolygon(polygon);
            }
        }

        private int GetMeshUniqueNumber()
        {
            List<Point3D> verticesList = new List<Point3D>();

            foreach (int number in Indices)
            {
                verticesList.Add(_vertices[number]);
            }

            float meshUnique = 0;

            foreach (Point3D point in verticesList)
            {
                meshUnique += point.X;
                meshUnique += point.Y; 
                meshUnique += point.Z;
            }

            return (int)meshUnique;
        }

        private List<List<Point3D>> GetPolygons()
        {
            List<Point3D> verticesList = new List<Point3D>();
            foreach (int number in _indices) 
            {
                verticesList.Add(_vertices[number]);
            }

            List<List<Point3D>> polygonList = new List<List<Point3D>>();

            // Integer division drops any trailing indices that do not fill a whole triangle.
            for (int i = 0; i < verticesList.Count / 3; i++)
			{
                List<Point3D> polygon = new List<Point3D>();
                
                polygon.Add(verticesList[i * 3]);
                polygon.Add(verticesList[i * 3 + 1]);
                polygon.Add(verticesList[i * 3 + 2]);

                polygonList.Add(polygon);
			}

            return polygonList;
        }
    }
}
